/*
 * Static read and write accessors for eighteen CONFIGURATION backing fields: eleven nullable short
 * fields (uSERFIELDREQUIREDRESERVE6 to 8 and uSERFIELDSIZE1 to 8) and seven string fields
 * (uSERFIELDTITLE1 to 7), with one getter and one setter each. Every accessor reads
 * owner.OpenAccessEnhancedFlags and owner.OpenAccessEnhancedStateManager. When the flags call for
 * it and a Telerik OpenAccess StateManager is attached, the accessor goes through that manager at
 * a numbered field slot. Otherwise it touches the backing field directly. The slots run from 324
 * to 341 in the order shown, each shifted by OpenAccessEnhancedInheritedFieldCount, so editing a
 * number points a getter or setter at a different slot.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
namespace Database
{
	public partial class CONFIGURATION
	{
		/// <summary>
		/// The EditorBrowsable attribute hides this method from IntelliSense. Because the method is
		/// static, the caller passes the instance as owner. owner must not be null: its members are
		/// read before any check, so a null owner throws NullReferenceException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE6(CONFIGURATION owner)
		{
			// This branch asks the state manager only when three things hold: the flags are
			// positive, a manager is attached, and IsLoaded reports the slot as not loaded.
			// GetNullableField then receives the current backing value together with the slot. For
			// example, an inherited field count of 2 makes the slot 326.
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9454 = owner.OpenAccessEnhancedStateManager; if (stateManager9454 != null){int index9454 = 324 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9454.IsLoaded(owner, index9454)) return stateManager9454.GetNullableField<short>(owner, index9454, owner._uSERFIELDREQUIREDRESERVE6); } }
			// Reached when the flags are zero or negative, when no state manager is attached, or
			// when the slot is already loaded. The backing value is returned unchanged, null
			// included.
			return owner._uSERFIELDREQUIREDRESERVE6;
		}
		/// <summary>
		/// Unlike the getter, this setter tests the flags with != 0. A negative flag value
		/// therefore sends writes to an attached state manager, while reads of the same field use
		/// the backing field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE6(CONFIGURATION owner, System.Nullable<short> value)
		{
			// SetNullableField receives both the old backing value and the new value. The early
			// return means this method does not assign the backing field on this path, so any
			// change to it is left to the state manager.
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9585 = owner.OpenAccessEnhancedStateManager; if (stateManager9585 != null){stateManager9585.SetNullableField<short>(owner, 324 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQUIREDRESERVE6, value); return; } }
			// Direct assignment happens only when the flags are exactly zero or the owner has no
			// state manager. A null value is stored as given.
			owner._uSERFIELDREQUIREDRESERVE6 = value;
		}
		/// <summary>
		/// Works the same way as the RESERVE6 pair, but one slot later, at 325 plus the inherited
		/// count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE7(CONFIGURATION owner)
		{
			// With OpenAccessEnhancedInheritedFieldCount at 0 the slot is 325; at 10 it is 335.
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9573 = owner.OpenAccessEnhancedStateManager; if (stateManager9573 != null){int index9573 = 325 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9573.IsLoaded(owner, index9573)) return stateManager9573.GetNullableField<short>(owner, index9573, owner._uSERFIELDREQUIREDRESERVE7); } }
			return owner._uSERFIELDREQUIREDRESERVE7;
		}
		/// <summary>
		/// Writes to the same slot, 325, that its getter reads, so a value set through the state
		/// manager is the one the getter can ask for later.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE7(CONFIGURATION owner, System.Nullable<short> value)
		{
			// The old value passed here is the raw backing field, not the result of the getter, so
			// no load check happens before the write.
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9582 = owner.OpenAccessEnhancedStateManager; if (stateManager9582 != null){stateManager9582.SetNullableField<short>(owner, 325 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQUIREDRESERVE7, value); return; } }
			owner._uSERFIELDREQUIREDRESERVE7 = value;
		}
		/// <summary>
		/// Getter for slot 326 plus the inherited count, the last of the three RESERVE fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDREQUIREDRESERVE8(CONFIGURATION owner)
		{
			// A loaded slot skips the state manager even when the flags are positive, so the
			// backing field alone answers the read.
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9592 = owner.OpenAccessEnhancedStateManager; if (stateManager9592 != null){int index9592 = 326 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9592.IsLoaded(owner, index9592)) return stateManager9592.GetNullableField<short>(owner, index9592, owner._uSERFIELDREQUIREDRESERVE8); } }
			return owner._uSERFIELDREQUIREDRESERVE8;
		}
		/// <summary>
		/// Setter for the same slot 326. It shares the getter's index but not its flag test.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQUIREDRESERVE8(CONFIGURATION owner, System.Nullable<short> value)
		{
			// The state-manager path returns early, so the plain assignment below runs only on the
			// fallback path.
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9600 = owner.OpenAccessEnhancedStateManager; if (stateManager9600 != null){stateManager9600.SetNullableField<short>(owner, 326 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQUIREDRESERVE8, value); return; } }
			owner._uSERFIELDREQUIREDRESERVE8 = value;
		}
		/// <summary>
		/// The uSERFIELDSIZE accessors start at slot 327 and run through 334, one slot per number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE1(CONFIGURATION owner)
		{
			// With an inherited count of 0, uSERFIELDSIZE1 maps to 327; with 4, it maps to 331,
			// the base slot that uSERFIELDSIZE5 uses.
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9612 = owner.OpenAccessEnhancedStateManager; if (stateManager9612 != null){int index9612 = 327 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9612.IsLoaded(owner, index9612)) return stateManager9612.GetNullableField<short>(owner, index9612, owner._uSERFIELDSIZE1); } }
			return owner._uSERFIELDSIZE1;
		}
		/// <summary>
		/// Counterpart of the uSERFIELDSIZE1 getter, writing to slot 327 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE1(CONFIGURATION owner, System.Nullable<short> value)
		{
			// SetNullableField<short> keeps the field's nullable short type, so the state manager
			// sees null as its own value rather than as zero.
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9620 = owner.OpenAccessEnhancedStateManager; if (stateManager9620 != null){stateManager9620.SetNullableField<short>(owner, 327 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE1, value); return; } }
			owner._uSERFIELDSIZE1 = value;
		}
		/// <summary>
		/// Slot 328 plus the inherited count. The method reads and falls back exactly as the
		/// uSERFIELDSIZE1 getter does.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9630 = owner.OpenAccessEnhancedStateManager; if (stateManager9630 != null){int index9630 = 328 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9630.IsLoaded(owner, index9630)) return stateManager9630.GetNullableField<short>(owner, index9630, owner._uSERFIELDSIZE2); } }
			return owner._uSERFIELDSIZE2;
		}
		/// <summary>
		/// Writes slot 328. If the getter's index and this one ever differ, a stored value would
		/// come back from another field's slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE2(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9638 = owner.OpenAccessEnhancedStateManager; if (stateManager9638 != null){stateManager9638.SetNullableField<short>(owner, 328 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE2, value); return; } }
			owner._uSERFIELDSIZE2 = value;
		}
		/// <summary>
		/// Reads slot 329 plus the inherited count for uSERFIELDSIZE3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9648 = owner.OpenAccessEnhancedStateManager; if (stateManager9648 != null){int index9648 = 329 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9648.IsLoaded(owner, index9648)) return stateManager9648.GetNullableField<short>(owner, index9648, owner._uSERFIELDSIZE3); } }
			return owner._uSERFIELDSIZE3;
		}
		/// <summary>
		/// Writes slot 329. When no manager is attached, the value goes straight into
		/// _uSERFIELDSIZE3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE3(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9656 = owner.OpenAccessEnhancedStateManager; if (stateManager9656 != null){stateManager9656.SetNullableField<short>(owner, 329 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE3, value); return; } }
			owner._uSERFIELDSIZE3 = value;
		}
		/// <summary>
		/// Slot 330 plus the inherited count. Positive flags alone are not enough; a null state
		/// manager also falls through to the backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9666 = owner.OpenAccessEnhancedStateManager; if (stateManager9666 != null){int index9666 = 330 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9666.IsLoaded(owner, index9666)) return stateManager9666.GetNullableField<short>(owner, index9666, owner._uSERFIELDSIZE4); } }
			return owner._uSERFIELDSIZE4;
		}
		/// <summary>
		/// Writes slot 330 for uSERFIELDSIZE4 and returns before the direct assignment whenever a
		/// manager handles it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE4(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9674 = owner.OpenAccessEnhancedStateManager; if (stateManager9674 != null){stateManager9674.SetNullableField<short>(owner, 330 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE4, value); return; } }
			owner._uSERFIELDSIZE4 = value;
		}
		/// <summary>
		/// Reads slot 331 plus the inherited count for uSERFIELDSIZE5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9684 = owner.OpenAccessEnhancedStateManager; if (stateManager9684 != null){int index9684 = 331 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9684.IsLoaded(owner, index9684)) return stateManager9684.GetNullableField<short>(owner, index9684, owner._uSERFIELDSIZE5); } }
			return owner._uSERFIELDSIZE5;
		}
		/// <summary>
		/// Writes slot 331. Zero flags bypass the manager entirely, even if one is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE5(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9692 = owner.OpenAccessEnhancedStateManager; if (stateManager9692 != null){stateManager9692.SetNullableField<short>(owner, 331 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE5, value); return; } }
			owner._uSERFIELDSIZE5 = value;
		}
		/// <summary>
		/// Reads slot 332 plus the inherited count for uSERFIELDSIZE6.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9702 = owner.OpenAccessEnhancedStateManager; if (stateManager9702 != null){int index9702 = 332 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9702.IsLoaded(owner, index9702)) return stateManager9702.GetNullableField<short>(owner, index9702, owner._uSERFIELDSIZE6); } }
			return owner._uSERFIELDSIZE6;
		}
		/// <summary>
		/// Writes slot 332 for uSERFIELDSIZE6 under the same != 0 flag test as the other setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE6(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9710 = owner.OpenAccessEnhancedStateManager; if (stateManager9710 != null){stateManager9710.SetNullableField<short>(owner, 332 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE6, value); return; } }
			owner._uSERFIELDSIZE6 = value;
		}
		/// <summary>
		/// Reads slot 333 plus the inherited count for uSERFIELDSIZE7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9720 = owner.OpenAccessEnhancedStateManager; if (stateManager9720 != null){int index9720 = 333 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9720.IsLoaded(owner, index9720)) return stateManager9720.GetNullableField<short>(owner, index9720, owner._uSERFIELDSIZE7); } }
			return owner._uSERFIELDSIZE7;
		}
		/// <summary>
		/// Writes slot 333. The old backing value and the new value are both handed to the state
		/// manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE7(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9728 = owner.OpenAccessEnhancedStateManager; if (stateManager9728 != null){stateManager9728.SetNullableField<short>(owner, 333 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE7, value); return; } }
			owner._uSERFIELDSIZE7 = value;
		}
		/// <summary>
		/// Reads slot 334 plus the inherited count, the last nullable short slot. The string fields
		/// continue at 335.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDSIZE8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9738 = owner.OpenAccessEnhancedStateManager; if (stateManager9738 != null){int index9738 = 334 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9738.IsLoaded(owner, index9738)) return stateManager9738.GetNullableField<short>(owner, index9738, owner._uSERFIELDSIZE8); } }
			return owner._uSERFIELDSIZE8;
		}
		/// <summary>
		/// Writes slot 334 for uSERFIELDSIZE8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDSIZE8(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9746 = owner.OpenAccessEnhancedStateManager; if (stateManager9746 != null){stateManager9746.SetNullableField<short>(owner, 334 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDSIZE8, value); return; } }
			owner._uSERFIELDSIZE8 = value;
		}
		/// <summary>
		/// The string accessors follow the same control flow but call GetStringField and
		/// SetStringField instead of the generic nullable calls. They start at slot 335 plus the
		/// inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE1(CONFIGURATION owner)
		{
			// The not-loaded check mirrors the nullable getters. The current _uSERFIELDTITLE1
			// reference is passed to GetStringField along with slot 335 plus the inherited count.
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9756 = owner.OpenAccessEnhancedStateManager; if (stateManager9756 != null){int index9756 = 335 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9756.IsLoaded(owner, index9756)) return stateManager9756.GetStringField(owner, index9756, owner._uSERFIELDTITLE1); } }
			// A null or empty string in the backing field is returned as it stands; the getter
			// does no conversion.
			return owner._uSERFIELDTITLE1;
		}
		/// <summary>
		/// Writes slot 335 for uSERFIELDTITLE1, routing through SetStringField whenever the flags
		/// are nonzero and a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE1(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9890 = owner.OpenAccessEnhancedStateManager; if (stateManager9890 != null){stateManager9890.SetStringField(owner, 335 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE1, value); return; } }
			// On the fallback path the string reference is stored directly, with no copying or
			// trimming.
			owner._uSERFIELDTITLE1 = value;
		}
		/// <summary>
		/// Reads slot 336 plus the inherited count for uSERFIELDTITLE2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9826 = owner.OpenAccessEnhancedStateManager; if (stateManager9826 != null){int index9826 = 336 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9826.IsLoaded(owner, index9826)) return stateManager9826.GetStringField(owner, index9826, owner._uSERFIELDTITLE2); } }
			return owner._uSERFIELDTITLE2;
		}
		/// <summary>
		/// Writes slot 336 for uSERFIELDTITLE2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE2(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9898 = owner.OpenAccessEnhancedStateManager; if (stateManager9898 != null){stateManager9898.SetStringField(owner, 336 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE2, value); return; } }
			owner._uSERFIELDTITLE2 = value;
		}
		/// <summary>
		/// Reads slot 337 plus the inherited count for uSERFIELDTITLE3; with an inherited count of
		/// 3 that is 340.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9906 = owner.OpenAccessEnhancedStateManager; if (stateManager9906 != null){int index9906 = 337 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9906.IsLoaded(owner, index9906)) return stateManager9906.GetStringField(owner, index9906, owner._uSERFIELDTITLE3); } }
			return owner._uSERFIELDTITLE3;
		}
		/// <summary>
		/// Writes slot 337 for uSERFIELDTITLE3, passing the old reference and the new one to
		/// SetStringField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE3(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9914 = owner.OpenAccessEnhancedStateManager; if (stateManager9914 != null){stateManager9914.SetStringField(owner, 337 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE3, value); return; } }
			owner._uSERFIELDTITLE3 = value;
		}
		/// <summary>
		/// Reads slot 338 plus the inherited count for uSERFIELDTITLE4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9818 = owner.OpenAccessEnhancedStateManager; if (stateManager9818 != null){int index9818 = 338 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9818.IsLoaded(owner, index9818)) return stateManager9818.GetStringField(owner, index9818, owner._uSERFIELDTITLE4); } }
			return owner._uSERFIELDTITLE4;
		}
		/// <summary>
		/// Writes slot 338 for uSERFIELDTITLE4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE4(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9810 = owner.OpenAccessEnhancedStateManager; if (stateManager9810 != null){stateManager9810.SetStringField(owner, 338 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE4, value); return; } }
			owner._uSERFIELDTITLE4 = value;
		}
		/// <summary>
		/// Reads slot 339 plus the inherited count for uSERFIELDTITLE5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9834 = owner.OpenAccessEnhancedStateManager; if (stateManager9834 != null){int index9834 = 339 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9834.IsLoaded(owner, index9834)) return stateManager9834.GetStringField(owner, index9834, owner._uSERFIELDTITLE5); } }
			return owner._uSERFIELDTITLE5;
		}
		/// <summary>
		/// Writes slot 339 for uSERFIELDTITLE5. The early return again leaves the backing field to
		/// the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE5(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9842 = owner.OpenAccessEnhancedStateManager; if (stateManager9842 != null){stateManager9842.SetStringField(owner, 339 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE5, value); return; } }
			owner._uSERFIELDTITLE5 = value;
		}
		/// <summary>
		/// Reads slot 340 plus the inherited count for uSERFIELDTITLE6.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9850 = owner.OpenAccessEnhancedStateManager; if (stateManager9850 != null){int index9850 = 340 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9850.IsLoaded(owner, index9850)) return stateManager9850.GetStringField(owner, index9850, owner._uSERFIELDTITLE6); } }
			return owner._uSERFIELDTITLE6;
		}
		/// <summary>
		/// Writes slot 340 for uSERFIELDTITLE6.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE6(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9862 = owner.OpenAccessEnhancedStateManager; if (stateManager9862 != null){stateManager9862.SetStringField(owner, 340 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE6, value); return; } }
			owner._uSERFIELDTITLE6 = value;
		}
		/// <summary>
		/// Reads slot 341 plus the inherited count, the highest slot used by these accessors.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0) { StateManager stateManager9870 = owner.OpenAccessEnhancedStateManager; if (stateManager9870 != null){int index9870 = 341 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager9870.IsLoaded(owner, index9870)) return stateManager9870.GetStringField(owner, index9870, owner._uSERFIELDTITLE7); } }
			return owner._uSERFIELDTITLE7;
		}
		/// <summary>
		/// Writes slot 341 for uSERFIELDTITLE7, matching its getter's index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE7(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0) { StateManager stateManager9878 = owner.OpenAccessEnhancedStateManager; if (stateManager9878 != null){stateManager9878.SetStringField(owner, 341 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE7, value); return; } }
			// Reached only when the flags are zero or no state manager is attached.
			owner._uSERFIELDTITLE7 = value;
		}
	}
}
