/*
 * Gives the persistence runtime a static get and set entry point for each stored MASTER_DETAIL
 * field listed here, so reads and writes can pass through an OpenAccess state manager instead of
 * touching the backing fields directly. Each accessor maps its field to a fixed slot, which is a
 * constant plus OpenAccessEnhancedInheritedFieldCount. It uses that slot to ask the state manager
 * whether the field is loaded, or to hand it a change. When the owner's flags do not mark it as
 * managed, or no state manager is attached, the accessors fall back to plain reads and writes of
 * the backing field. The accessors share no state beyond the owner's flags, state manager and
 * fields.
 */
namespace Belsatra
{
	#pragma warning disable 1591

	public partial class MASTER_DETAIL : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region OpenAccess Enhanced Declarations

		/// <summary>
		/// Reads the string stored in slot 52. Callers get the state manager's answer only while
		/// the field is still unloaded. Once it is loaded, or when the object is unmanaged, the
		/// backing field is returned as is. The EditorBrowsable attribute only hides the method
		/// from editor completion lists; it stays public and callable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_nEWTRADE_TRANSACTION(MASTER_DETAIL owner)
		{
			// Only a positive flag value sends the read toward the state manager; zero or a
			// negative value goes straight to the backing field. A null owner throws here on the
			// member access.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The state manager can be absent even when flags are set, so the null check below
				// keeps the fallback path reachable instead of throwing.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// This class's slots start after those of inherited persistent fields, so the
					// local offset is shifted by the inherited count. With no inherited fields
					// this is slot 52; with three it becomes 55. A field's getter and setter must
					// use the same offset.
					int index = 52 + OpenAccessEnhancedInheritedFieldCount;
					// The current backing value is passed along with the slot, and whatever the
					// state manager returns becomes the result. An already loaded field skips this
					// call.
					if (!sm.IsLoaded(owner, index))
					    return sm.GetStringField(owner, index, owner._nEWTRADE_TRANSACTION);
				}
			}
			// Reached when the object is unmanaged, when no state manager is attached, or when the
			// field is already loaded.
			return owner._nEWTRADE_TRANSACTION;
		}
		/// <summary>
		/// Writes slot 52. For a managed object, the change goes to the state manager together with
		/// the old backing value; otherwise the field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nEWTRADE_TRANSACTION(MASTER_DETAIL owner, string  value)
		{
			// Any nonzero flag value, negative included, routes the write toward the state
			// manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The old value is read from the backing field before anything changes, and
					// the method returns right after. On this path, the code here never assigns
					// the backing field.
					sm.SetStringField(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._nEWTRADE_TRANSACTION, value);
					return;
				}
			}
			// Plain assignment for objects with zero flags or no state manager; no state manager
			// sees the change on this path.
			owner._nEWTRADE_TRANSACTION = value;
		}
		/// <summary>
		/// Same pattern for the int in slot 49. It is read through the generic GetField&lt;int&gt;
		/// rather than the string variant, since the value is a non-nullable value type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mC_RECORD_NO(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slots follow the alphabetical order of the field names, not the order in
					// which the accessors appear. For example, mC_RECORD_NO sits at 49, between
					// mASTER_FOLIO at 48 and mOVE_DATE at 50.
					int index = 49 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetField<int>(owner, index, owner._mC_RECORD_NO);
				}
			}
			return owner._mC_RECORD_NO;
		}
		/// <summary>
		/// Writes slot 49; the int goes through SetField&lt;int&gt; with both the old and new
		/// values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mC_RECORD_NO(MASTER_DETAIL owner, int  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<int>(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._mC_RECORD_NO, value);
					return;
				}
			}
			owner._mC_RECORD_NO = value;
		}
		/// <summary>
		/// Reads slot 50 as a nullable DateTime. Null is a valid stored value and comes back
		/// unchanged when the field is loaded or unmanaged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_mOVE_DATE(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 50 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<System.DateTime>(owner, index, owner._mOVE_DATE);
				}
			}
			return owner._mOVE_DATE;
		}
		/// <summary>
		/// Writes slot 50; null is accepted and forwarded like any other value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mOVE_DATE(MASTER_DETAIL owner, System.Nullable<System.DateTime>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._mOVE_DATE, value);
					return;
				}
			}
			owner._mOVE_DATE = value;
		}
		/// <summary>
		/// Slot 51 holds a second nullable DateTime with the same read path as slot 50. Each of the
		/// two is checked for loading by its own slot number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_mOVE_TIME(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 51 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<System.DateTime>(owner, index, owner._mOVE_TIME);
				}
			}
			return owner._mOVE_TIME;
		}
		/// <summary>
		/// Writes slot 51 through the nullable DateTime setter, with the same managed and unmanaged
		/// branches as slot 50.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mOVE_TIME(MASTER_DETAIL owner, System.Nullable<System.DateTime>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._mOVE_TIME, value);
					return;
				}
			}
			owner._mOVE_TIME = value;
		}
		/// <summary>
		/// Writes slot 48, the lowest offset here, which holds a nullable char. The same two
		/// branches apply as for the other setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mASTER_FOLIO(MASTER_DETAIL owner, System.Nullable<char>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// With three inherited fields, this write targets slot 51 of the full layout.
					// That is the same number mOVE_TIME's local offset gives with no inheritance,
					// so an offset only means something together with the inherited count.
					sm.SetNullableField<char>(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._mASTER_FOLIO, value);
					return;
				}
			}
			owner._mASTER_FOLIO = value;
		}
		/// <summary>
		/// Reads slot 53 as a string through GetStringField, the same call used for slot 52.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_nOTES(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 53 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetStringField(owner, index, owner._nOTES);
				}
			}
			return owner._nOTES;
		}
		/// <summary>
		/// Writes slot 53 through SetStringField; a null string is passed through like any other
		/// value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nOTES(MASTER_DETAIL owner, string  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._nOTES, value);
					return;
				}
			}
			owner._nOTES = value;
		}
		/// <summary>
		/// Reads slot 54, the first of the nullable short counts fetched through
		/// GetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_nUMBER_ADULTS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 54 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._nUMBER_ADULTS);
				}
			}
			return owner._nUMBER_ADULTS;
		}
		/// <summary>
		/// Writes slot 54; a null count is stored as null, not as zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_ADULTS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_ADULTS, value);
					return;
				}
			}
			owner._nUMBER_ADULTS = value;
		}
		/// <summary>
		/// Slot 56 holds the children count. It comes after the automobiles count at 55 because
		/// slots follow name order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_nUMBER_CHILDREN(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 56 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._nUMBER_CHILDREN);
				}
			}
			return owner._nUMBER_CHILDREN;
		}
		/// <summary>
		/// Writes slot 56 with the same offset the getter uses.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_CHILDREN(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 56 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_CHILDREN, value);
					return;
				}
			}
			owner._nUMBER_CHILDREN = value;
		}
		/// <summary>
		/// Slot 58 sits after keys at 57 and before teens at 59.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_nUMBER_NIGHTS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 58 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._nUMBER_NIGHTS);
				}
			}
			return owner._nUMBER_NIGHTS;
		}
		/// <summary>
		/// Writes slot 58; changing this offset without the getter's would split reads and writes
		/// across two slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_NIGHTS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 58 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_NIGHTS, value);
					return;
				}
			}
			owner._nUMBER_NIGHTS = value;
		}
		/// <summary>
		/// Slot 59 is the last slot of the nUMBER group; the package slots continue at 60.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_nUMBER_TEENS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 59 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._nUMBER_TEENS);
				}
			}
			return owner._nUMBER_TEENS;
		}
		/// <summary>
		/// Writes slot 59 through the nullable short setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_TEENS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 59 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_TEENS, value);
					return;
				}
			}
			owner._nUMBER_TEENS = value;
		}
		/// <summary>
		/// Slot 57 is read here even though this accessor appears after the slot 58 and 59 ones.
		/// The offset, not the position, decides the slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_nUMBER_KEYS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 57 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._nUMBER_KEYS);
				}
			}
			return owner._nUMBER_KEYS;
		}
		/// <summary>
		/// Writes slot 57, matching the getter above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_KEYS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 57 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_KEYS, value);
					return;
				}
			}
			owner._nUMBER_KEYS = value;
		}
		/// <summary>
		/// Slot 55 holds the automobile count, again placed out of accessor order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_nUMBER_AUTOMOBILES(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 55 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._nUMBER_AUTOMOBILES);
				}
			}
			return owner._nUMBER_AUTOMOBILES;
		}
		/// <summary>
		/// Writes slot 55 through the nullable short setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_AUTOMOBILES(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 55 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_AUTOMOBILES, value);
					return;
				}
			}
			owner._nUMBER_AUTOMOBILES = value;
		}
		/// <summary>
		/// Slot 60 starts the pACKAGE_1 group, right after the nUMBER group ends at 59.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pACKAGE_1_ADULTS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 60 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._pACKAGE_1_ADULTS);
				}
			}
			return owner._pACKAGE_1_ADULTS;
		}
		/// <summary>
		/// Writes slot 60; an unmanaged owner just receives the value in its backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pACKAGE_1_ADULTS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 60 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGE_1_ADULTS, value);
					return;
				}
			}
			owner._pACKAGE_1_ADULTS = value;
		}
		/// <summary>
		/// Slot 63 holds package 1 teens. In name order it comes after the sub folio at 62, even
		/// though this accessor precedes the children and sub folio ones.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pACKAGE_1_TEENS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 63 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._pACKAGE_1_TEENS);
				}
			}
			return owner._pACKAGE_1_TEENS;
		}
		/// <summary>
		/// Writes slot 63 with the same offset as the getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pACKAGE_1_TEENS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 63 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGE_1_TEENS, value);
					return;
				}
			}
			owner._pACKAGE_1_TEENS = value;
		}
		/// <summary>
		/// Slot 61 holds package 1 children, between adults at 60 and the sub folio at 62.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pACKAGE_1_CHILDREN(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 61 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._pACKAGE_1_CHILDREN);
				}
			}
			return owner._pACKAGE_1_CHILDREN;
		}
		/// <summary>
		/// Writes slot 61 through the nullable short setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pACKAGE_1_CHILDREN(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 61 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGE_1_CHILDREN, value);
					return;
				}
			}
			owner._pACKAGE_1_CHILDREN = value;
		}
		/// <summary>
		/// Reads slot 62 as a nullable char through GetNullableField&lt;char&gt;, the same element
		/// type the mASTER_FOLIO setter uses.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<char> OpenAccessEnhancedGet_pACKAGE_1_SUB_FOLIO(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 62 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<char>(owner, index, owner._pACKAGE_1_SUB_FOLIO);
				}
			}
			return owner._pACKAGE_1_SUB_FOLIO;
		}
		/// <summary>
		/// Writes slot 62 through SetNullableField&lt;char&gt;, with the old value read from the
		/// backing field first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pACKAGE_1_SUB_FOLIO(MASTER_DETAIL owner, System.Nullable<char>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<char>(owner, 62 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGE_1_SUB_FOLIO, value);
					return;
				}
			}
			owner._pACKAGE_1_SUB_FOLIO = value;
		}
		/// <summary>
		/// Slot 64 begins the pACKAGE_2 group, right after the last package 1 slot at 63.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pACKAGE_2_ADULTS(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 64 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._pACKAGE_2_ADULTS);
				}
			}
			return owner._pACKAGE_2_ADULTS;
		}
		/// <summary>
		/// Writes slot 64, the first package 2 slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pACKAGE_2_ADULTS(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 64 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGE_2_ADULTS, value);
					return;
				}
			}
			owner._pACKAGE_2_ADULTS = value;
		}
		/// <summary>
		/// Slot 65 holds package 2 children, directly after package 2 adults.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pACKAGE_2_CHILDREN(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 65 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<short>(owner, index, owner._pACKAGE_2_CHILDREN);
				}
			}
			return owner._pACKAGE_2_CHILDREN;
		}
		/// <summary>
		/// Writes slot 65 with the getter's offset.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pACKAGE_2_CHILDREN(MASTER_DETAIL owner, System.Nullable<short>  value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 65 + OpenAccessEnhancedInheritedFieldCount, owner._pACKAGE_2_CHILDREN, value);
					return;
				}
			}
			owner._pACKAGE_2_CHILDREN = value;
		}
		/// <summary>
		/// Reads slot 66, the highest offset here; with an inherited count of 2 it resolves to slot
		/// 68.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<char> OpenAccessEnhancedGet_pACKAGE_2_SUB_FOLIO(MASTER_DETAIL owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 66 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
					    return sm.GetNullableField<char>(owner, index, owner._pACKAGE_2_SUB_FOLIO);
				}
			}
			// Fallback for an unmanaged owner, a missing state manager, or an already loaded slot.
			return owner._pACKAGE_2_SUB_FOLIO;
		}
		#endregion
	}

	#pragma warning restore 1591
}
