/*
 * ROOM_RATE is a persistent entity whose 26 persistent values live in private fields, each exposed
 * through a public virtual property that forwards to a static Get/Set accessor pair. When a
 * Telerik OpenAccess state manager is attached and the flags allow it, those accessors route reads
 * and writes through the state manager. Otherwise they touch the field directly. The static
 * constructor registers the type with the OpenAccess registry, listing the fields in slot order
 * and using an IntIdentity keyed on _rECORD_NO. The state manager then moves values in and out by
 * slot number through ReplaceField and ProvideField. The NewInstance methods attach a state
 * manager, copy its flags and optionally the key, in that order.
 */
using System;
using System.Data;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System.Collections.Generic;



#pragma warning disable 1591

namespace Belsatra
{
	
	#region ROOM_RATE
	public partial class ROOM_RATE 
	{
		/// <summary>
		/// Backing field for slot 15 and the only field used as the object's identity key by
		/// NewObjectIdInstance and CopyKeyFieldsFromObjectId.
		/// </summary>
		private System.Int32 _rECORD_NO;
		
		/// <summary>
		/// The getter reads _rECORD_NO directly with no load check, but the setter goes through the
		/// state manager whenever one is attached, regardless of the flags.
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
		/// Backing field for slot 13, read and written through GetStringField and SetStringField
		/// when managed.
		/// </summary>
		private System.String _rATE_CODE;
		
		public virtual System.String RATE_CODE
		{
			get
			{
				return OpenAccessEnhancedGet_rATE_CODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_rATE_CODE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 19; a Nullable&lt;Char&gt;, so null is a valid stored value,
		/// distinct from any character.
		/// </summary>
		private System.Nullable<System.Char> _rELATION_TYPE;
		
		public virtual System.Nullable<System.Char> RELATION_TYPE
		{
			get
			{
				return OpenAccessEnhancedGet_rELATION_TYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_rELATION_TYPE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 18, a nullable Int32 handled through the Nullable variants of the
		/// state manager calls.
		/// </summary>
		private System.Nullable<System.Int32> _rELATION_RR_RECORD_NO;
		
		public virtual System.Nullable<System.Int32> RELATION_RR_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_rELATION_RR_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rELATION_RR_RECORD_NO(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 17; it sits one slot before _rELATION_RR_RECORD_NO because slots
		/// follow the alphabetical order of the field names.
		/// </summary>
		private System.Nullable<System.Int32> _rELATION_RG_RECORD_NO;
		
		public virtual System.Nullable<System.Int32> RELATION_RG_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_rELATION_RG_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rELATION_RG_RECORD_NO(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 16, a nullable char like _rELATION_TYPE.
		/// </summary>
		private System.Nullable<System.Char> _rELATION_AMOUNT_TYPE;
		
		public virtual System.Nullable<System.Char> RELATION_AMOUNT_TYPE
		{
			get
			{
				return OpenAccessEnhancedGet_rELATION_AMOUNT_TYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_rELATION_AMOUNT_TYPE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 10, a string slot.
		/// </summary>
		private System.String _iNVENTORY_CODE;
		
		public virtual System.String INVENTORY_CODE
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
		/// Backing field for slot 9, a string slot.
		/// </summary>
		private System.String _hOTEL_DESCRIPTION_1;
		
		public virtual System.String HOTEL_DESCRIPTION_1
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
		
		/// <summary>
		/// Backing field for slot 3; the four customer description fields take consecutive slots 3
		/// to 6.
		/// </summary>
		private System.String _cUSTOMER_DESCRIPTION_1;
		
		public virtual System.String CUSTOMER_DESCRIPTION_1
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 4.
		/// </summary>
		private System.String _cUSTOMER_DESCRIPTION_2;
		
		public virtual System.String CUSTOMER_DESCRIPTION_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 5.
		/// </summary>
		private System.String _cUSTOMER_DESCRIPTION_3;
		
		public virtual System.String CUSTOMER_DESCRIPTION_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 6, the last of the customer description slots.
		/// </summary>
		private System.String _cUSTOMER_DESCRIPTION_4;
		
		public virtual System.String CUSTOMER_DESCRIPTION_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 7; an Int16, so whatever bits it holds fit in 16 bits and it is
		/// never null.
		/// </summary>
		private System.Int16 _dAYS_OF_WEEK_ARRIVAL_BITMAP;
		
		public virtual System.Int16 DAYS_OF_WEEK_ARRIVAL_BITMAP
		{
			get
			{
				return OpenAccessEnhancedGet_dAYS_OF_WEEK_ARRIVAL_BITMAP(this);
			}
			set
			{
				OpenAccessEnhancedSet_dAYS_OF_WEEK_ARRIVAL_BITMAP(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 8, an Int16 like the arrival field before it.
		/// </summary>
		private System.Int16 _dAYS_OF_WEEK_REQUIRED_BITMAP;
		
		public virtual System.Int16 DAYS_OF_WEEK_REQUIRED_BITMAP
		{
			get
			{
				return OpenAccessEnhancedGet_dAYS_OF_WEEK_REQUIRED_BITMAP(this);
			}
			set
			{
				OpenAccessEnhancedSet_dAYS_OF_WEEK_REQUIRED_BITMAP(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 12, a non-nullable Int16 that defaults to 0 on a new instance.
		/// </summary>
		private System.Int16 _nUMBER_OF_NIGHTS_REQUIRED;
		
		public virtual System.Int16 NUMBER_OF_NIGHTS_REQUIRED
		{
			get
			{
				return OpenAccessEnhancedGet_nUMBER_OF_NIGHTS_REQUIRED(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_OF_NIGHTS_REQUIRED(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 1; unlike the other non-key numeric slots it is an Int32.
		/// </summary>
		private System.Int32 _cHARGE_TYPE;
		
		public virtual System.Int32 CHARGE_TYPE
		{
			get
			{
				return OpenAccessEnhancedGet_cHARGE_TYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_cHARGE_TYPE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 0, the first slot of this class; its accessors are the first pair
		/// in the PersistenceCapable part.
		/// </summary>
		private System.Int16 _cHARGE_TOTAL_STAY_AT_CHECK_IN;
		
		public virtual System.Int16 CHARGE_TOTAL_STAY_AT_CHECK_IN
		{
			get
			{
				return OpenAccessEnhancedGet_cHARGE_TOTAL_STAY_AT_CHECK_IN(this);
			}
			set
			{
				OpenAccessEnhancedSet_cHARGE_TOTAL_STAY_AT_CHECK_IN(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 24; date and time are held in separate nullable DateTime slots,
		/// 24 here and 25 for UPDATE_TIME.
		/// </summary>
		private System.Nullable<System.DateTime> _uPDATE_DATE;
		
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
		/// Backing field for slot 25, the highest slot; the switch statements and the registry
		/// array both end with it.
		/// </summary>
		private System.Nullable<System.DateTime> _uPDATE_TIME;
		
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
		/// Backing field for slot 23, a nullable Int32.
		/// </summary>
		private System.Nullable<System.Int32> _uPDATE_BY;
		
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
		/// Backing field for slot 11; an Int16 rather than a bool, so callers compare numeric
		/// values, and a new instance starts at 0.
		/// </summary>
		private System.Int16 _iS_ACTIVE;
		
		public virtual System.Int16 IS_ACTIVE
		{
			get
			{
				return OpenAccessEnhancedGet_iS_ACTIVE(this);
			}
			set
			{
				OpenAccessEnhancedSet_iS_ACTIVE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 14, an Int16.
		/// </summary>
		private System.Int16 _rATE_TYPE;
		
		public virtual System.Int16 RATE_TYPE
		{
			get
			{
				return OpenAccessEnhancedGet_rATE_TYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_rATE_TYPE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 20, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _rEP_UPDATE_DATE;
		
		public virtual System.Nullable<System.DateTime> REP_UPDATE_DATE
		{
			get
			{
				return OpenAccessEnhancedGet_rEP_UPDATE_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEP_UPDATE_DATE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 21, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _rEP_UPDATE_TIME;
		
		public virtual System.Nullable<System.DateTime> REP_UPDATE_TIME
		{
			get
			{
				return OpenAccessEnhancedGet_rEP_UPDATE_TIME(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEP_UPDATE_TIME(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 2, a nullable Int32.
		/// </summary>
		private System.Nullable<System.Int32> _cLASS_RECORD_NO;
		
		public virtual System.Nullable<System.Int32> CLASS_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_cLASS_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_cLASS_RECORD_NO(this, value);
			}
		}
		
		/// <summary>
		/// Slot 22; the initializer gives every instance built with new an empty list rather than
		/// null. There is no public setter, so the only way to swap the whole list is
		/// OpenAccessEnhancedSet_rOOM_RATES_DETAILs or ReplaceField.
		/// </summary>
		private IList<Belsatra.ROOM_RATES_DETAIL> _rOOM_RATES_DETAILs = new List<Belsatra.ROOM_RATES_DETAIL>();
		/// <summary>
		/// The getter may hand back the list returned by GetObjectField instead of this field, so
		/// callers should modify the list they receive and not hold on to the field itself.
		/// </summary>
		public virtual IList<Belsatra.ROOM_RATES_DETAIL> ROOM_RATES_DETAILs
		{
			get
			{
				return OpenAccessEnhancedGet_rOOM_RATES_DETAILs(this);
			}
		}
	}
	#endregion
	
	#region ROOM_RATE (PersistenceCapable)
	public partial class ROOM_RATE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Added to every local slot number to form the absolute field number. Nothing in this
		/// class assigns it, so it keeps its default 0, which fits the null superClass passed at
		/// registration.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Null means the instance is detached. Every query below then returns false or null, and
		/// every accessor falls back to the plain field. NonSerialized keeps it out of serialized
		/// copies, so a deserialized copy starts detached.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only when
		/// this is greater than 0, while setters do so for any nonzero value, so a negative value
		/// routes writes but not reads.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Assigned 26 in the static constructor, matching the number of cases in ReplaceField and
		/// ProvideField and the size of the registry array.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Returns false for a detached instance; otherwise the state manager decides.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		/// <summary>
		/// Same null guard as OpenAccessEnhancedIsPersistent: no state manager means false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		/// <summary>
		/// A detached instance built with new reports false here, even though it has never been
		/// stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// The fieldName string is passed to the state manager unchanged; a detached instance
		/// reports no field as dirty.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns false for a detached instance, so it can only report deletion while a state
		/// manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Does nothing on a detached instance, so marking a field dirty before attachment has no
		/// lasting effect from this call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null when detached; callers must handle null before using the persistence
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Returns null when detached; compare OpenAccessEnhancedNewObjectIdInstance, which builds
		/// an identity from _rECORD_NO without a state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		/// <summary>
		/// Getter for slot 0. All the guarded getters below follow this shape, differing only in
		/// slot number and in the typed call (GetField, GetNullableField, GetStringField).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_cHARGE_TOTAL_STAY_AT_CHECK_IN(Belsatra.ROOM_RATE owner)
		{
			// Only positive flags lead to the state manager; zero or negative flags read the field
			// as it stands.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Absolute field number = local slot + inherited count; with the inherited
					// count at 0, slot 0 stays 0.
					int index = 0 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded, the code skips the state manager and reads
					// the field; only an unloaded slot asks GetField, which receives the current
					// field value as well.
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._cHARGE_TOTAL_STAY_AT_CHECK_IN);
				}
			}
			// Reached when detached, when flags are not positive, or when the slot is loaded.
			return owner._cHARGE_TOTAL_STAY_AT_CHECK_IN;
		}
		
		/// <summary>
		/// Setter for slot 0. All guarded setters share this shape: a managed write goes to the
		/// state manager with both the old and the new value, and a detached write goes straight to
		/// the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHARGE_TOTAL_STAY_AT_CHECK_IN(Belsatra.ROOM_RATE owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The old value is read from the field, not through the getter, so no load is
					// triggered. The method returns without assigning the field, leaving that to
					// the state manager.
					sm.SetField<System.Int16>(owner, 0 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cHARGE_TOTAL_STAY_AT_CHECK_IN, value);
					return;
				}
			}
			// Direct write used when flags are 0 or no state manager is attached, as for a fresh
			// instance before NewInstance attaches one.
			owner._cHARGE_TOTAL_STAY_AT_CHECK_IN = value;
		}
		
		/// <summary>
		/// Getter for slot 1, using GetField&lt;Int32&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int32 OpenAccessEnhancedGet_cHARGE_TYPE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 1 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int32>(owner, index, owner._cHARGE_TYPE);
				}
			}
			return owner._cHARGE_TYPE;
		}
		
		/// <summary>
		/// Setter for slot 1; the slot number here must stay equal to the one in the getter, in
		/// ReplaceField, in ProvideField and in fields[1].
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHARGE_TYPE(Belsatra.ROOM_RATE owner, System.Int32 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Int32>(owner, 1 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cHARGE_TYPE, value);
					return;
				}
			}
			owner._cHARGE_TYPE = value;
		}
		
		/// <summary>
		/// Getter for slot 2, using GetNullableField so a null value can come back from the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int32> OpenAccessEnhancedGet_cLASS_RECORD_NO(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 2 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int32>(owner, index, owner._cLASS_RECORD_NO);
				}
			}
			return owner._cLASS_RECORD_NO;
		}
		
		/// <summary>
		/// Setter for slot 2, using SetNullableField&lt;Int32&gt;; assigning null is allowed on
		/// both the managed and the direct path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cLASS_RECORD_NO(Belsatra.ROOM_RATE owner, System.Nullable<System.Int32> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int32>(owner, 2 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cLASS_RECORD_NO, value);
					return;
				}
			}
			owner._cLASS_RECORD_NO = value;
		}
		
		/// <summary>
		/// Getter for slot 3, using the string-specific GetStringField rather than a generic call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 3 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._cUSTOMER_DESCRIPTION_1);
				}
			}
			return owner._cUSTOMER_DESCRIPTION_1;
		}
		
		/// <summary>
		/// Setter for slot 3, using SetStringField; a null string is passed on as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 3 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
					return;
				}
			}
			owner._cUSTOMER_DESCRIPTION_1 = value;
		}
		
		/// <summary>
		/// Getter for slot 4: absolute index 4 + 0 = 4 with no inherited fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 4 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._cUSTOMER_DESCRIPTION_2);
				}
			}
			return owner._cUSTOMER_DESCRIPTION_2;
		}
		
		/// <summary>
		/// Setter for slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 4 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
					return;
				}
			}
			owner._cUSTOMER_DESCRIPTION_2 = value;
		}
		
		/// <summary>
		/// Getter for slot 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 5 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._cUSTOMER_DESCRIPTION_3);
				}
			}
			return owner._cUSTOMER_DESCRIPTION_3;
		}
		
		/// <summary>
		/// Setter for slot 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 5 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
					return;
				}
			}
			owner._cUSTOMER_DESCRIPTION_3 = value;
		}
		
		/// <summary>
		/// Getter for slot 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 6 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._cUSTOMER_DESCRIPTION_4);
				}
			}
			return owner._cUSTOMER_DESCRIPTION_4;
		}
		
		/// <summary>
		/// Setter for slot 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 6 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
					return;
				}
			}
			owner._cUSTOMER_DESCRIPTION_4 = value;
		}
		
		/// <summary>
		/// Getter for slot 7, Int16 via GetField&lt;Int16&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_dAYS_OF_WEEK_ARRIVAL_BITMAP(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 7 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._dAYS_OF_WEEK_ARRIVAL_BITMAP);
				}
			}
			return owner._dAYS_OF_WEEK_ARRIVAL_BITMAP;
		}
		
		/// <summary>
		/// Setter for slot 7; the value is stored as given, without any masking or range check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dAYS_OF_WEEK_ARRIVAL_BITMAP(Belsatra.ROOM_RATE owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Int16>(owner, 7 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._dAYS_OF_WEEK_ARRIVAL_BITMAP, value);
					return;
				}
			}
			owner._dAYS_OF_WEEK_ARRIVAL_BITMAP = value;
		}
		
		/// <summary>
		/// Getter for slot 8.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_dAYS_OF_WEEK_REQUIRED_BITMAP(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 8 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._dAYS_OF_WEEK_REQUIRED_BITMAP);
				}
			}
			return owner._dAYS_OF_WEEK_REQUIRED_BITMAP;
		}
		
		/// <summary>
		/// Setter for slot 8, also stored without range or bit checks.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dAYS_OF_WEEK_REQUIRED_BITMAP(Belsatra.ROOM_RATE owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Int16>(owner, 8 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._dAYS_OF_WEEK_REQUIRED_BITMAP, value);
					return;
				}
			}
			owner._dAYS_OF_WEEK_REQUIRED_BITMAP = value;
		}
		
		/// <summary>
		/// Getter for slot 9.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 9 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._hOTEL_DESCRIPTION_1);
				}
			}
			return owner._hOTEL_DESCRIPTION_1;
		}
		
		/// <summary>
		/// Setter for slot 9.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 9 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
					return;
				}
			}
			owner._hOTEL_DESCRIPTION_1 = value;
		}
		
		/// <summary>
		/// Getter for slot 10.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_iNVENTORY_CODE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 10 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._iNVENTORY_CODE);
				}
			}
			return owner._iNVENTORY_CODE;
		}
		
		/// <summary>
		/// Setter for slot 10.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iNVENTORY_CODE(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 10 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORY_CODE, value);
					return;
				}
			}
			owner._iNVENTORY_CODE = value;
		}
		
		/// <summary>
		/// Getter for slot 11; an unloaded managed slot is fetched from the state manager,
		/// otherwise the Int16 field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_iS_ACTIVE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 11 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._iS_ACTIVE);
				}
			}
			return owner._iS_ACTIVE;
		}
		
		/// <summary>
		/// Setter for slot 11; any Int16 value is accepted, not only 0 and 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iS_ACTIVE(Belsatra.ROOM_RATE owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Int16>(owner, 11 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._iS_ACTIVE, value);
					return;
				}
			}
			owner._iS_ACTIVE = value;
		}
		
		/// <summary>
		/// Getter for slot 12.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_nUMBER_OF_NIGHTS_REQUIRED(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 12 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._nUMBER_OF_NIGHTS_REQUIRED);
				}
			}
			return owner._nUMBER_OF_NIGHTS_REQUIRED;
		}
		
		/// <summary>
		/// Setter for slot 12; negative or zero values are accepted as they are.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_OF_NIGHTS_REQUIRED(Belsatra.ROOM_RATE owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Int16>(owner, 12 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_OF_NIGHTS_REQUIRED, value);
					return;
				}
			}
			owner._nUMBER_OF_NIGHTS_REQUIRED = value;
		}
		
		/// <summary>
		/// Getter for slot 13. If the slot is unloaded under a state manager with positive flags,
		/// GetStringField supplies the value instead of _rATE_CODE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_rATE_CODE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 13 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._rATE_CODE);
				}
			}
			return owner._rATE_CODE;
		}
		
		/// <summary>
		/// Setter for slot 13.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rATE_CODE(Belsatra.ROOM_RATE owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 13 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rATE_CODE, value);
					return;
				}
			}
			owner._rATE_CODE = value;
		}
		
		/// <summary>
		/// Getter for slot 14.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_rATE_TYPE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 14 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._rATE_TYPE);
				}
			}
			return owner._rATE_TYPE;
		}
		
		/// <summary>
		/// Setter for slot 14.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rATE_TYPE(Belsatra.ROOM_RATE owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Int16>(owner, 14 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rATE_TYPE, value);
					return;
				}
			}
			owner._rATE_TYPE = value;
		}
		
		/// <summary>
		/// Unlike the other getters, this one never consults the state manager or the flags, so the
		/// key is always read straight from _rECORD_NO, including when it was filled by
		/// CopyKeyFieldsFromObjectId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int32 OpenAccessEnhancedGet_rECORD_NO(Belsatra.ROOM_RATE owner)
		{
			return owner._rECORD_NO;
		}
		
		/// <summary>
		/// Unlike the other setters, this one ignores the flags: any attached state manager
		/// receives the change to slot 15, so a flags value of 0 does not make key writes direct.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.ROOM_RATE owner, System.Int32 value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<System.Int32>(owner, 15 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}
		
		/// <summary>
		/// Getter for slot 16, a nullable char via GetNullableField&lt;Char&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Char> OpenAccessEnhancedGet_rELATION_AMOUNT_TYPE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 16 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Char>(owner, index, owner._rELATION_AMOUNT_TYPE);
				}
			}
			return owner._rELATION_AMOUNT_TYPE;
		}
		
		/// <summary>
		/// Setter for slot 16.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rELATION_AMOUNT_TYPE(Belsatra.ROOM_RATE owner, System.Nullable<System.Char> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Char>(owner, 16 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rELATION_AMOUNT_TYPE, value);
					return;
				}
			}
			owner._rELATION_AMOUNT_TYPE = value;
		}
		
		/// <summary>
		/// Getter for slot 17.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int32> OpenAccessEnhancedGet_rELATION_RG_RECORD_NO(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 17 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int32>(owner, index, owner._rELATION_RG_RECORD_NO);
				}
			}
			return owner._rELATION_RG_RECORD_NO;
		}
		
		/// <summary>
		/// Setter for slot 17.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rELATION_RG_RECORD_NO(Belsatra.ROOM_RATE owner, System.Nullable<System.Int32> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int32>(owner, 17 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rELATION_RG_RECORD_NO, value);
					return;
				}
			}
			owner._rELATION_RG_RECORD_NO = value;
		}
		
		/// <summary>
		/// Getter for slot 18.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int32> OpenAccessEnhancedGet_rELATION_RR_RECORD_NO(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 18 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int32>(owner, index, owner._rELATION_RR_RECORD_NO);
				}
			}
			return owner._rELATION_RR_RECORD_NO;
		}
		
		/// <summary>
		/// Setter for slot 18.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rELATION_RR_RECORD_NO(Belsatra.ROOM_RATE owner, System.Nullable<System.Int32> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int32>(owner, 18 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rELATION_RR_RECORD_NO, value);
					return;
				}
			}
			owner._rELATION_RR_RECORD_NO = value;
		}
		
		/// <summary>
		/// Getter for slot 19.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Char> OpenAccessEnhancedGet_rELATION_TYPE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 19 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Char>(owner, index, owner._rELATION_TYPE);
				}
			}
			return owner._rELATION_TYPE;
		}
		
		/// <summary>
		/// Setter for slot 19.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rELATION_TYPE(Belsatra.ROOM_RATE owner, System.Nullable<System.Char> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Char>(owner, 19 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rELATION_TYPE, value);
					return;
				}
			}
			owner._rELATION_TYPE = value;
		}
		
		/// <summary>
		/// Getter for slot 20, a nullable DateTime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rEP_UPDATE_DATE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 20 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._rEP_UPDATE_DATE);
				}
			}
			return owner._rEP_UPDATE_DATE;
		}
		
		/// <summary>
		/// Setter for slot 20.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEP_UPDATE_DATE(Belsatra.ROOM_RATE owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 20 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rEP_UPDATE_DATE, value);
					return;
				}
			}
			owner._rEP_UPDATE_DATE = value;
		}
		
		/// <summary>
		/// Getter for slot 21.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rEP_UPDATE_TIME(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 21 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._rEP_UPDATE_TIME);
				}
			}
			return owner._rEP_UPDATE_TIME;
		}
		
		/// <summary>
		/// Setter for slot 21.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEP_UPDATE_TIME(Belsatra.ROOM_RATE owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 21 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rEP_UPDATE_TIME, value);
					return;
				}
			}
			owner._rEP_UPDATE_TIME = value;
		}
		
		/// <summary>
		/// Getter for the slot 22 collection. It has no flags check: any attached state manager is
		/// asked for an unloaded list through GetObjectField, whose object result is cast back to
		/// the list type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<Belsatra.ROOM_RATES_DETAIL> OpenAccessEnhancedGet_rOOM_RATES_DETAILs(Belsatra.ROOM_RATE owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 22 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
				// If GetObjectField returns an object that is not an IList<ROOM_RATES_DETAIL>, the
				// cast throws InvalidCastException; a null result passes through as null.
				if (!sm.IsLoaded(owner, index))
					return (System.Collections.Generic.IList<Belsatra.ROOM_RATES_DETAIL>)sm.GetObjectField(owner, index, owner._rOOM_RATES_DETAILs);
			}
			return (System.Collections.Generic.IList<Belsatra.ROOM_RATES_DETAIL>)owner._rOOM_RATES_DETAILs;
		}
		
		/// <summary>
		/// Setter for slot 22; like the getter it skips the flags check, so any attached state
		/// manager sees the replacement, with the old list passed along.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rOOM_RATES_DETAILs(Belsatra.ROOM_RATE owner, System.Collections.Generic.IList<Belsatra.ROOM_RATES_DETAIL> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 22 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._rOOM_RATES_DETAILs, value);
				return;
			}
			owner._rOOM_RATES_DETAILs = (System.Collections.Generic.IList<Belsatra.ROOM_RATES_DETAIL>)value;
		}
		
		/// <summary>
		/// Getter for slot 23.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int32> OpenAccessEnhancedGet_uPDATE_BY(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 23 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int32>(owner, index, owner._uPDATE_BY);
				}
			}
			return owner._uPDATE_BY;
		}
		
		/// <summary>
		/// Setter for slot 23.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(Belsatra.ROOM_RATE owner, System.Nullable<System.Int32> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int32>(owner, 23 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
					return;
				}
			}
			owner._uPDATE_BY = value;
		}
		
		/// <summary>
		/// Getter for slot 24.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 24 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._uPDATE_DATE);
				}
			}
			return owner._uPDATE_DATE;
		}
		
		/// <summary>
		/// Setter for slot 24.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_DATE(Belsatra.ROOM_RATE owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 24 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
					return;
				}
			}
			owner._uPDATE_DATE = value;
		}
		
		/// <summary>
		/// Getter for slot 25, the last managed slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(Belsatra.ROOM_RATE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 25 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._uPDATE_TIME);
				}
			}
			return owner._uPDATE_TIME;
		}
		
		/// <summary>
		/// Setter for slot 25.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_TIME(Belsatra.ROOM_RATE owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 25 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
					return;
				}
			}
			owner._uPDATE_TIME = value;
		}
		
		/// <summary>
		/// With a state manager already present, the current one decides the replacement through
		/// ReplacingStateManager, and its return value is what gets stored. Only a detached
		/// instance takes the argument directly, including a null argument.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Copies a value from the state manager into the field for one absolute field number. It
		/// reads OpenAccessEnhancedStateManager without a null check, so a state manager must be
		/// attached before it is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Converts the absolute number back to a local slot. For example, field number 13
			// minus 0 inherited fields selects case 13, which fills _rATE_CODE.
			switch (fieldNumber - Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount)
			{
				// Each case pairs a slot with the same field and typed call that the accessors
				// use; reordering a case without updating the accessors and the registry array
				// would put values in the wrong fields.
				case 0:
					this._cHARGE_TOTAL_STAY_AT_CHECK_IN = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					return;
				case 1:
					this._cHARGE_TYPE = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					return;
				case 2:
					this._cLASS_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					return;
				case 3:
					this._cUSTOMER_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 4:
					this._cUSTOMER_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 5:
					this._cUSTOMER_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 6:
					this._cUSTOMER_DESCRIPTION_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 7:
					this._dAYS_OF_WEEK_ARRIVAL_BITMAP = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					return;
				case 8:
					this._dAYS_OF_WEEK_REQUIRED_BITMAP = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					return;
				case 9:
					this._hOTEL_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 10:
					this._iNVENTORY_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 11:
					this._iS_ACTIVE = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					return;
				case 12:
					this._nUMBER_OF_NIGHTS_REQUIRED = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					return;
				case 13:
					this._rATE_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 14:
					this._rATE_TYPE = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					return;
				case 15:
					this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					return;
				case 16:
					this._rELATION_AMOUNT_TYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Char>(this, fieldNumber);
					return;
				case 17:
					this._rELATION_RG_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					return;
				case 18:
					this._rELATION_RR_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					return;
				case 19:
					this._rELATION_TYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Char>(this, fieldNumber);
					return;
				case 20:
					this._rEP_UPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				case 21:
					this._rEP_UPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				case 22:
					// The collection arrives as an object and is cast to the list type; a non-list
					// value throws InvalidCastException.
					this._rOOM_RATES_DETAILs = (System.Collections.Generic.IList<Belsatra.ROOM_RATES_DETAIL>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 23:
					this._uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					return;
				case 24:
					this._uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				case 25:
					this._uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					return;
				// Any local slot outside 0 to 25, such as field number 26, ends here with a
				// MemberAccessException.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of ReplaceField: hands the current field value for one slot to the state
		/// manager, using the same slot numbering. It also needs a state manager to be attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount)
			{
				// Values are read from the fields directly, not through the getters, so providing
				// a field never triggers a load.
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._cHARGE_TOTAL_STAY_AT_CHECK_IN);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._cHARGE_TYPE);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._cLASS_RECORD_NO);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_1);
					return;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_2);
					return;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_3);
					return;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_4);
					return;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._dAYS_OF_WEEK_ARRIVAL_BITMAP);
					return;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._dAYS_OF_WEEK_REQUIRED_BITMAP);
					return;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1);
					return;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE);
					return;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._iS_ACTIVE);
					return;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._nUMBER_OF_NIGHTS_REQUIRED);
					return;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rATE_CODE);
					return;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, this._rATE_TYPE);
					return;
				case 15:
					OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._rECORD_NO);
					return;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Char>(this, fieldNumber, this._rELATION_AMOUNT_TYPE);
					return;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._rELATION_RG_RECORD_NO);
					return;
				case 18:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._rELATION_RR_RECORD_NO);
					return;
				case 19:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Char>(this, fieldNumber, this._rELATION_TYPE);
					return;
				case 20:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEP_UPDATE_DATE);
					return;
				case 21:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEP_UPDATE_TIME);
					return;
				case 22:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rOOM_RATES_DETAILs);
					return;
				case 23:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._uPDATE_BY);
					return;
				case 24:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
					return;
				case 25:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
					return;
				// Slots outside 0 to 25 throw, as in ReplaceField.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Gives an attached state manager the chance to act before the instance is serialized; it
		/// does nothing when detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Must run after a state manager is attached, since with none it returns and the flags
		/// stay at their default 0, leaving every guarded accessor on the direct field path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces the fields in array order. An empty array does nothing, a null array throws
		/// NullReferenceException, and an invalid number throws after the earlier entries have
		/// already been replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int index = 0; index < fieldNumbers.Length; index++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[index]);
			}
		}
		
		/// <summary>
		/// Provides the fields in array order with the same empty, null and invalid-number
		/// behaviour as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int index = 0; index < fieldNumbers.Length; index++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[index]);
			}
		}
		
		/// <summary>
		/// Factory handed to the registry as a CreateInstance delegate; the instance it returns is
		/// detached, with flags 0 and an empty detail list.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Belsatra.ROOM_RATE();
		}

		/// <summary>
		/// Runs once before first use of the type. It describes all 26 slots to
		/// PersistentClassesRegistry and registers the identity type and the factory.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ROOM_RATE()
		{
			// Must agree with the array size below, the switch cases and
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 26;
			// Array index equals local slot number, so fields[n] must describe the same field that
			// case n handles in ReplaceField and ProvideField.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[26];
			// Each entry looks up the private instance field by name through reflection; renaming
			// a backing field without changing this string makes GetField return null for that
			// slot. The last argument is the persistent name without the leading underscore.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cHARGE_TOTAL_STAY_AT_CHECK_IN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CHARGE_TOTAL_STAY_AT_CHECK_IN");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cHARGE_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CHARGE_TYPE");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cLASS_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CLASS_RECORD_NO");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cUSTOMER_DESCRIPTION_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_1");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cUSTOMER_DESCRIPTION_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_2");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cUSTOMER_DESCRIPTION_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_3");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_cUSTOMER_DESCRIPTION_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_4");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_dAYS_OF_WEEK_ARRIVAL_BITMAP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DAYS_OF_WEEK_ARRIVAL_BITMAP");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_dAYS_OF_WEEK_REQUIRED_BITMAP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DAYS_OF_WEEK_REQUIRED_BITMAP");
			fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_hOTEL_DESCRIPTION_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_1");
			fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_iNVENTORY_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INVENTORY_CODE");
			fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_iS_ACTIVE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_ACTIVE");
			fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_nUMBER_OF_NIGHTS_REQUIRED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_OF_NIGHTS_REQUIRED");
			fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rATE_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RATE_CODE");
			fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rATE_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RATE_TYPE");
			// The only entry whose first flag is true, and it is the field that the IntIdentity
			// methods below read and write; its second flag is false, unlike the scalar slots.
			fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
			fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rELATION_AMOUNT_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RELATION_AMOUNT_TYPE");
			fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rELATION_RG_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RELATION_RG_RECORD_NO");
			fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rELATION_RR_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RELATION_RR_RECORD_NO");
			fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rELATION_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RELATION_TYPE");
			fields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rEP_UPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_UPDATE_DATE");
			fields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rEP_UPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_UPDATE_TIME");
			// The collection slot is the only entry with all three flags false.
			fields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_rOOM_RATES_DETAILs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ROOM_RATES_DETAILs");
			fields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
			fields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
			fields[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOM_RATE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
			// A null superclass makes this the root persistent type, in line with the inherited
			// field count staying 0.
			System.Type superClass = null;
			// Identity is a single int key taken from _rECORD_NO, which the object-id methods
			// below build and unpack.
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registers the type, identity type, field table, superclass and factory in one call;
			// the slot layout above must be complete before this runs.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.ROOM_RATE), idType, fields, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// With no inherited fields this returns 26 + 0 = 26.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 26 + Belsatra.ROOM_RATE.OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Copying key fields into an existing id is not supported for this single-field identity;
		/// every call throws MemberAccessException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Fills _rECORD_NO from an id directly, bypassing the setter, so no state manager hears of
		/// the change.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast requires an IntIdentity; any other IObjectId implementation throws
			// InvalidCastException, and a null id fails when getKey is called.
			Telerik.OpenAccess.RT.OID.IntIdentity singleKeyId = ((Telerik.OpenAccess.RT.OID.IntIdentity)id);
			// The key from getKey is cast explicitly to Int32 before it is stored.
			_rECORD_NO = (System.Int32)singleKeyId.getKey();
		}
		
		/// <summary>
		/// Builds a new identity from the current _rECORD_NO; on a fresh instance whose key was
		/// never set this is 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.ROOM_RATE), this._rECORD_NO);
		}
		
		/// <summary>
		/// Builds the identity from its string form; how the string is parsed is left to
		/// IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.ROOM_RATE), idString);
		}
		
		/// <summary>
		/// Creates an attached instance with a known key. The steps must run in this order: the
		/// state manager first, because ReplaceFlags reads it, and then the key.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			Belsatra.ROOM_RATE instance = new Belsatra.ROOM_RATE();
			// On a new instance the current state manager is null, so this simply stores the
			// argument.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Copies the flags from the state manager just attached, which turns on the guarded
			// accessor paths when they are nonzero.
			instance.OpenAccessEnhancedReplaceFlags();
			// Writes the key straight into _rECORD_NO from the id, which must be an IntIdentity.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		/// <summary>
		/// Same as the overload above but without copying a key, so _rECORD_NO stays 0 until
		/// something sets it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Belsatra.ROOM_RATE instance = new Belsatra.ROOM_RATE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
	#endregion
}
#pragma warning restore 1591
