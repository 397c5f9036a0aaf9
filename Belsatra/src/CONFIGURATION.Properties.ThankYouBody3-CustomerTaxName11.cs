/*
 * Gives CONFIGURATION, a Telerik OpenAccess PersistenceCapable entity, its persistence status
 * queries, the static get/set pairs for its first nine field slots, and public properties that
 * route every read and write through such pairs. Each status query asks the instance's
 * OpenAccessEnhancedStateManager and gives a neutral answer when none is attached. Each static
 * getter lets the state manager supply a field it has not yet loaded and otherwise returns the
 * backing field. Each setter hands the change to the state manager when one is attached and the
 * flags are non-zero, and otherwise writes the backing field directly. Field slots are numbered
 * from 0 upward and shifted by OpenAccessEnhancedInheritedFieldCount, so the number in each pair
 * must stay matched to its own backing field.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;

namespace Belsatra
{
	public partial class CONFIGURATION : PersistenceCapable
	{
		#region PersistenceCapable members
		/// <summary>
		/// Returns false, rather than throwing, when no state manager is attached; otherwise the
		/// state manager answers for this instance. The other status queries below handle a missing
		/// state manager the same way.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		/// <summary>
		/// Same pattern: false without a state manager; otherwise the state manager decides whether
		/// this instance takes part in a transaction.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		/// <summary>
		/// False when no state manager is attached; otherwise the answer comes from the state
		/// manager's IsNew for this instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		/// <summary>
		/// Takes a field name instead of a slot index, so the name must match what the state
		/// manager expects; without a state manager every field reports not dirty.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		/// <summary>
		/// False without a state manager; otherwise the state manager reports whether this instance
		/// is marked deleted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		/// <summary>
		/// Silently does nothing when no state manager is attached, so marking a field dirty on an
		/// unattached instance has no effect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		/// <summary>
		/// Returns null instead of throwing when no state manager is attached, so callers must
		/// null-check the result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		/// <summary>
		/// Null without a state manager; callers treating a null id as "not yet stored" rely on
		/// this early return.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		/// <summary>
		/// Static reader for slot 0; the instance is passed as owner so the property getter and any
		/// other caller share one path. A null owner throws at the first flags check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_aCCEPT_MORE_ROOM_THAN_BLOCKED(CONFIGURATION owner)
		{
			// Only a positive flags value sends the read past this check; zero or negative flags
			// return the backing field directly.
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Slot numbers are relative to this class and are shifted past fields counted
					// by OpenAccessEnhancedInheritedFieldCount; for example, with an inherited
					// count of 3, this field is slot 3.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					// If the slot is not yet loaded, the state manager receives the slot and the
					// current in-memory value and its result is returned; the backing field is not
					// read here.
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<short>(((PersistenceCapable)owner), fieldIndex, owner._aCCEPT_MORE_ROOM_THAN_BLOCKED);
				}
			}
			// Reached when flags are not positive, no state manager is attached, or the slot is
			// already loaded; in all three cases the backing field is returned.
			return owner._aCCEPT_MORE_ROOM_THAN_BLOCKED;
		}
		/// <summary>
		/// Static writer for slot 0. Unlike the getter, this tests flags != 0, so a negative flags
		/// value still sends writes to the state manager while reads skip it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aCCEPT_MORE_ROOM_THAN_BLOCKED(CONFIGURATION owner, short? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Passes both the old backing value and the new value, then returns without
					// assigning the backing field here, so any update to it goes through the state
					// manager.
					stateManager.SetNullableField<short>(((PersistenceCapable)owner), 0 + OpenAccessEnhancedInheritedFieldCount, owner._aCCEPT_MORE_ROOM_THAN_BLOCKED, value);
					return;
				}
			}
			// Direct assignment is used only when flags are zero or no state manager is attached,
			// and then no change is reported.
			owner._aCCEPT_MORE_ROOM_THAN_BLOCKED = value;
		}
		/// <summary>
		/// Slot 1, a nullable DateTime, handled through the nullable variants of the state manager
		/// calls in the same way as slot 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime? OpenAccessEnhancedGet_aLLOTMENT_RELEASE_TIME(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<System.DateTime>(((PersistenceCapable)owner), fieldIndex, owner._aLLOTMENT_RELEASE_TIME);
				}
			}
			return owner._aLLOTMENT_RELEASE_TIME;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOTMENT_RELEASE_TIME(CONFIGURATION owner, System.DateTime? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Uses the same slot number, 1, as the getter; if the two numbers differed,
					// writes and reads would refer to different fields.
					stateManager.SetNullableField<System.DateTime>(((PersistenceCapable)owner), 1 + OpenAccessEnhancedInheritedFieldCount, owner._aLLOTMENT_RELEASE_TIME, value);
					return;
				}
			}
			owner._aLLOTMENT_RELEASE_TIME = value;
		}
		/// <summary>
		/// Slot 2 holds a non-nullable short, so this pair uses GetField and SetField instead of
		/// the nullable variants; a value is always returned, never null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_aLLOW_DOUBLE_BOOKING(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					// GetField receives the current backing value along with slot 2 when the slot
					// is unloaded, as in the nullable getters.
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetField<short>(((PersistenceCapable)owner), fieldIndex, owner._aLLOW_DOUBLE_BOOKING);
				}
			}
			return owner._aLLOW_DOUBLE_BOOKING;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOW_DOUBLE_BOOKING(CONFIGURATION owner, short value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Non-nullable counterpart of SetNullableField. It receives old and new values
					// and then returns early, as the other setters do.
					stateManager.SetField<short>(((PersistenceCapable)owner), 2 + OpenAccessEnhancedInheritedFieldCount, owner._aLLOW_DOUBLE_BOOKING, value);
					return;
				}
			}
			owner._aLLOW_DOUBLE_BOOKING = value;
		}
		/// <summary>
		/// Slot 3, a nullable short; the logic is the same as slot 0 with only the slot number and
		/// backing field changed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_aLLOW_TENTATIVE_GROUPS(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<short>(((PersistenceCapable)owner), fieldIndex, owner._aLLOW_TENTATIVE_GROUPS);
				}
			}
			return owner._aLLOW_TENTATIVE_GROUPS;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOW_TENTATIVE_GROUPS(CONFIGURATION owner, short? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Writes through the state manager for slot 3 when flags are non-zero and a
					// state manager is attached; otherwise the fallback below assigns the field.
					stateManager.SetNullableField<short>(((PersistenceCapable)owner), 3 + OpenAccessEnhancedInheritedFieldCount, owner._aLLOW_TENTATIVE_GROUPS, value);
					return;
				}
			}
			owner._aLLOW_TENTATIVE_GROUPS = value;
		}
		/// <summary>
		/// Slot 4, a nullable short. Reads are lazy only while flags are positive and the state
		/// manager reports the slot unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_aLLOW_VOIDING(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<short>(((PersistenceCapable)owner), fieldIndex, owner._aLLOW_VOIDING);
				}
			}
			return owner._aLLOW_VOIDING;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOW_VOIDING(CONFIGURATION owner, short? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Slot 4 writer; the slot number here and in the getter must both be 4 for
					// change tracking to follow the same field.
					stateManager.SetNullableField<short>(((PersistenceCapable)owner), 4 + OpenAccessEnhancedInheritedFieldCount, owner._aLLOW_VOIDING, value);
					return;
				}
			}
			owner._aLLOW_VOIDING = value;
		}
		/// <summary>
		/// Slot 5, a nullable short following the shared read pattern.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_aSK_TENTATIVE_DEFINITIVE(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<short>(((PersistenceCapable)owner), fieldIndex, owner._aSK_TENTATIVE_DEFINITIVE);
				}
			}
			return owner._aSK_TENTATIVE_DEFINITIVE;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aSK_TENTATIVE_DEFINITIVE(CONFIGURATION owner, short? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Slot 5 writer; when flags are zero the value lands directly in the backing
					// field and no change is reported.
					stateManager.SetNullableField<short>(((PersistenceCapable)owner), 5 + OpenAccessEnhancedInheritedFieldCount, owner._aSK_TENTATIVE_DEFINITIVE, value);
					return;
				}
			}
			owner._aSK_TENTATIVE_DEFINITIVE = value;
		}
		/// <summary>
		/// Slot 6, a nullable DateTime, read through GetNullableField&lt;System.DateTime&gt; like
		/// slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime? OpenAccessEnhancedGet_aUDIT_DATE(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<System.DateTime>(((PersistenceCapable)owner), fieldIndex, owner._aUDIT_DATE);
				}
			}
			return owner._aUDIT_DATE;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aUDIT_DATE(CONFIGURATION owner, System.DateTime? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Slot 6 writer; a null value is passed through unchanged as the new value.
					stateManager.SetNullableField<System.DateTime>(((PersistenceCapable)owner), 6 + OpenAccessEnhancedInheritedFieldCount, owner._aUDIT_DATE, value);
					return;
				}
			}
			owner._aUDIT_DATE = value;
		}
		/// <summary>
		/// Slot 7, a nullable short.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_aUTOMATIC_RELEASE_GROUP_BLOCK(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<short>(((PersistenceCapable)owner), fieldIndex, owner._aUTOMATIC_RELEASE_GROUP_BLOCK);
				}
			}
			return owner._aUTOMATIC_RELEASE_GROUP_BLOCK;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aUTOMATIC_RELEASE_GROUP_BLOCK(CONFIGURATION owner, short? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Slot 7 writer, following the same early-return rule as the other setters.
					stateManager.SetNullableField<short>(((PersistenceCapable)owner), 7 + OpenAccessEnhancedInheritedFieldCount, owner._aUTOMATIC_RELEASE_GROUP_BLOCK, value);
					return;
				}
			}
			owner._aUTOMATIC_RELEASE_GROUP_BLOCK = value;
		}
		/// <summary>
		/// Slot 8, the highest slot handled here; with an inherited count of 0 it is index 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_aUTO_LEARN_POSTAL_CODES(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetNullableField<short>(((PersistenceCapable)owner), fieldIndex, owner._aUTO_LEARN_POSTAL_CODES);
				}
			}
			return owner._aUTO_LEARN_POSTAL_CODES;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aUTO_LEARN_POSTAL_CODES(CONFIGURATION owner, short? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// Slot 8 writer; this completes slots 0 through 8, each with one getter and
					// one setter.
					stateManager.SetNullableField<short>(((PersistenceCapable)owner), 8 + OpenAccessEnhancedInheritedFieldCount, owner._aUTO_LEARN_POSTAL_CODES, value);
					return;
				}
			}
			owner._aUTO_LEARN_POSTAL_CODES = value;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Each property below only forwards to its static accessor pair, so loading and change
		/// tracking happen there, not in the property. The properties are virtual, so an override
		/// that skips the accessors would also skip that tracking.
		/// </summary>
		public virtual string THANK_YOU_BODY_LANGUAGE_3
		{
			get
			{
				return OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_3(this, value);
			}
		}
		/// <summary>
		/// Reads and writes pass straight through the tHANK_YOU_BODY_LANGUAGE_4 accessors, with the
		/// null behaviour the state manager gives.
		/// </summary>
		public virtual string THANK_YOU_BODY_LANGUAGE_4
		{
			get
			{
				return OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_4(this, value);
			}
		}
		/// <summary>
		/// A nullable int, so a getter result of null is passed through to callers as null.
		/// </summary>
		public virtual System.Nullable<int> AVAIL_ROOM_CHART_DATE_OFFSET
		{
			get
			{
				return OpenAccessEnhancedGet_aVAIL_ROOM_CHART_DATE_OFFSET(this);
			}
			set
			{
				OpenAccessEnhancedSet_aVAIL_ROOM_CHART_DATE_OFFSET(this, value);
			}
		}
		/// <summary>
		/// A non-nullable short, so reads never return null; an unset value comes back as whatever
		/// the accessor supplies.
		/// </summary>
		public virtual short LL_SEND_EMAIL_WITH_MAPI
		{
			get
			{
				return OpenAccessEnhancedGet_lL_SEND_EMAIL_WITH_MAPI(this);
			}
			set
			{
				OpenAccessEnhancedSet_lL_SEND_EMAIL_WITH_MAPI(this, value);
			}
		}
		/// <summary>
		/// Non-nullable short forwarded to the gET_CREDIT_CARD_FOR_DESK_FOLIO accessor pair.
		/// </summary>
		public virtual short GET_CREDIT_CARD_FOR_DESK_FOLIO
		{
			get
			{
				return OpenAccessEnhancedGet_gET_CREDIT_CARD_FOR_DESK_FOLIO(this);
			}
			set
			{
				OpenAccessEnhancedSet_gET_CREDIT_CARD_FOR_DESK_FOLIO(this, value);
			}
		}
		/// <summary>
		/// A non-nullable int; setting it goes through the accessor, so a write to an attached
		/// instance is reported to the state manager.
		/// </summary>
		public virtual int CANCELLATION_POLICY_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_cANCELLATION_POLICY_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_cANCELLATION_POLICY_RECORD_NO(this, value);
			}
		}
		/// <summary>
		/// A non-nullable int forwarded to its accessor pair like CANCELLATION_POLICY_RECORD_NO.
		/// </summary>
		public virtual int REFERENCE_RR_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_rEFERENCE_RR_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEFERENCE_RR_RECORD_NO(this, value);
			}
		}
		/// <summary>
		/// A nullable int; assigning null is forwarded as is.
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
		/// Non-nullable short forwarded to rEMINDER_EXCLUDE_MEETING_ROOM accessors.
		/// </summary>
		public virtual short REMINDER_EXCLUDE_MEETING_ROOM
		{
			get
			{
				return OpenAccessEnhancedGet_rEMINDER_EXCLUDE_MEETING_ROOM(this);
			}
			set
			{
				OpenAccessEnhancedSet_rEMINDER_EXCLUDE_MEETING_ROOM(this, value);
			}
		}
		/// <summary>
		/// Same shape as REMINDER_EXCLUDE_MEETING_ROOM, but with its own accessor pair and field.
		/// </summary>
		public virtual short THANK_YOU_EXCLUDE_MEETING_ROOM
		{
			get
			{
				return OpenAccessEnhancedGet_tHANK_YOU_EXCLUDE_MEETING_ROOM(this);
			}
			set
			{
				OpenAccessEnhancedSet_tHANK_YOU_EXCLUDE_MEETING_ROOM(this, value);
			}
		}
		/// <summary>
		/// Non-nullable short forwarded unchanged in both directions.
		/// </summary>
		public virtual short USE_MESSENGER
		{
			get
			{
				return OpenAccessEnhancedGet_uSE_MESSENGER(this);
			}
			set
			{
				OpenAccessEnhancedSet_uSE_MESSENGER(this, value);
			}
		}
		/// <summary>
		/// Nullable short, so callers must handle a null value.
		/// </summary>
		public virtual System.Nullable<short> MOVE_TO_NEXT_ROOM
		{
			get
			{
				return OpenAccessEnhancedGet_mOVE_TO_NEXT_ROOM(this);
			}
			set
			{
				OpenAccessEnhancedSet_mOVE_TO_NEXT_ROOM(this, value);
			}
		}
		/// <summary>
		/// Nullable short forwarded to its accessor pair.
		/// </summary>
		public virtual System.Nullable<short> OVERLAP_RESERVATIONS_WARNING
		{
			get
			{
				return OpenAccessEnhancedGet_oVERLAP_RESERVATIONS_WARNING(this);
			}
			set
			{
				OpenAccessEnhancedSet_oVERLAP_RESERVATIONS_WARNING(this, value);
			}
		}
		/// <summary>
		/// Nullable short; no default is put in place of null here.
		/// </summary>
		public virtual System.Nullable<short> MS_OFFICE_INSTALLED
		{
			get
			{
				return OpenAccessEnhancedGet_mS_OFFICE_INSTALLED(this);
			}
			set
			{
				OpenAccessEnhancedSet_mS_OFFICE_INSTALLED(this, value);
			}
		}
		/// <summary>
		/// Non-nullable int forwarded to the mESSAGE_EXPIRY_TIMES accessors.
		/// </summary>
		public virtual int MESSAGE_EXPIRY_TIMES
		{
			get
			{
				return OpenAccessEnhancedGet_mESSAGE_EXPIRY_TIMES(this);
			}
			set
			{
				OpenAccessEnhancedSet_mESSAGE_EXPIRY_TIMES(this, value);
			}
		}
		/// <summary>
		/// Nullable short passed through to the eMAIL_TLS_MODE accessors; this property applies no
		/// range check.
		/// </summary>
		public virtual System.Nullable<short> EMAIL_TLS_MODE
		{
			get
			{
				return OpenAccessEnhancedGet_eMAIL_TLS_MODE(this);
			}
			set
			{
				OpenAccessEnhancedSet_eMAIL_TLS_MODE(this, value);
			}
		}
		/// <summary>
		/// The CUSTOMER_TAX_NAME properties run from 5_4 down to 1_1. Each one is a string
		/// forwarded to the accessor pair with the matching suffix, so a renamed suffix has to be
		/// changed in both places.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_5_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_4(this, value);
			}
		}
		/// <summary>
		/// A string, so null and empty values are forwarded unchanged and no trimming or length
		/// check happens here.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_5_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_3(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_5_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_2(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_5_1
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_1(this, value);
			}
		}
		/// <summary>
		/// Same forwarding pattern as the 5_x group; each getter and setter calls the accessor with
		/// the same suffix.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_4_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_4(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_4_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_3(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_4_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_2(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_4_1
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_1(this, value);
			}
		}
		/// <summary>
		/// The 3_x group follows the same string pass-through pattern.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_3_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_4(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_3_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_3(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_3_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_2(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_3_1
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_1(this, value);
			}
		}
		/// <summary>
		/// The 2_x group, again forwarding each suffix to the accessor with the same suffix.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_2_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_4(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_2_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_3(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_2_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_2(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_2_1
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_1(this, value);
			}
		}
		/// <summary>
		/// The 1_x group closes the sequence; a getter paired with the wrong suffix would quietly
		/// read another field's value.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_1_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_4(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_1_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_3(this, value);
			}
		}
		public virtual string CUSTOMER_TAX_NAME_1_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_2(this, value);
			}
		}
		/// <summary>
		/// The last property of the region; like the others, it holds no state of its own and
		/// depends wholly on the cUSTOMER_TAX_NAME_1_1 accessors.
		/// </summary>
		public virtual string CUSTOMER_TAX_NAME_1_1
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_1(this, value);
			}
		}
		#endregion
	}
}
