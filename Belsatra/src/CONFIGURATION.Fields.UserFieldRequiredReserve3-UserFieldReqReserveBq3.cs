/*
 * Gives the persistence runtime static read and write hooks for a run of nullable short fields on
 * CONFIGURATION, each tied to a fixed field slot from 239 to 255, counted after the inherited
 * fields. A getter returns the backing field directly unless the object has positive enhancement
 * flags, an attached state manager and a slot that is not yet loaded; in that case the OpenAccess
 * state manager supplies the value. A setter hands the old and new values to the state manager
 * when the flags are non-zero and a manager is attached, and otherwise writes the backing field
 * itself. A field's getter and setter repeat the same slot constant, so loads and writes for that
 * field address one slot.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.Metadata;

namespace Belsatra
{
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Primitive Properties
		
		/// <summary>
		/// Reads the third reserve value from slot 239 plus the inherited field count; for example,
		/// a base class contributing 4 fields makes the slot 243. The EditorBrowsable Never
		/// attribute hides the method from editor completion lists, though it stays public and
		/// static and takes the owning instance as an argument.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_3(CONFIGURATION owner)
		{
			// Only a positive flag value takes the tracked path. Zero or negative flags fall
			// straight through to the backing field.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The manager is read once into a local, so the null check and the later calls all
				// use the same instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The inherited offset is read on every call rather than cached, so the slot
					// always reflects what the class currently reports.
					int index = 239 + OpenAccessEnhancedInheritedFieldCount;
					// The state manager is asked only when the slot is reported as not loaded. The
					// current backing value is passed along with the owner and the slot.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQUIRED_RESERVE_3);
				}
			}
			
			// Reached when the object is untracked, has no manager, or the slot is already loaded.
			// Null is a legal result here because the field is Nullable<short>.
			return owner._uSER_FIELD_REQUIRED_RESERVE_3;
		}
		
		/// <summary>
		/// Writes the third reserve value to slot 239, the same slot the getter reads, so for a
		/// given inherited count both resolve to one slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_3(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			// Unlike the getter's positive-only test, any non-zero flag value, negative ones
			// included, routes the write through the state manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The old backing value and the new value are both handed over. The method
					// then returns at once, so the direct assignment below runs only when there is
					// no manager or the flags are zero.
					stateManager.SetNullableField<System.Int16>(owner, (239 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQUIRED_RESERVE_3, value);
					return;
				}
			}
			
			// This fallback is a plain field assignment; on this path no change is reported to any
			// manager.
			owner._uSER_FIELD_REQUIRED_RESERVE_3 = value;
		}
		
		/// <summary>
		/// Same lazy read for the fourth reserve value at slot 240, one past the third; an
		/// inherited count of 2 gives slot 242.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 240 + OpenAccessEnhancedInheritedFieldCount;
					// The same computed index is used for both IsLoaded and GetNullableField, so
					// the load check and the fetch always concern the same slot.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQUIRED_RESERVE_4);
				}
			}
			
			return owner._uSER_FIELD_REQUIRED_RESERVE_4;
		}
		
		/// <summary>
		/// Writes the fourth reserve value through slot 240, matching its getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_4(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (240 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQUIRED_RESERVE_4, value);
					return;
				}
			}
			
			// This direct write is the value the getter's own fallback returns later while the
			// object stays untracked.
			owner._uSER_FIELD_REQUIRED_RESERVE_4 = value;
		}
		
		/// <summary>
		/// Fifth reserve value at slot 241. The checks run in order: flags first, then the manager,
		/// then load state, so an object without a manager never reaches IsLoaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 241 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQUIRED_RESERVE_5);
				}
			}
			
			return owner._uSER_FIELD_REQUIRED_RESERVE_5;
		}
		
		/// <summary>
		/// Setter for the fifth reserve value at slot 241. A null value is a legal argument and is
		/// either forwarded to the manager or stored as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_5(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (241 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQUIRED_RESERVE_5, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQUIRED_RESERVE_5 = value;
		}
		
		/// <summary>
		/// Sixth reserve value at slot 242. With no manager attached, this returns whatever the
		/// backing field last held, including a value stored by the setter's fallback.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 242 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQUIRED_RESERVE_6);
				}
			}
			
			return owner._uSER_FIELD_REQUIRED_RESERVE_6;
		}
		
		/// <summary>
		/// Sixth reserve setter at slot 242. The slot number is written inline in both accessors,
		/// so moving this field to another slot means editing the getter and the setter together.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_6(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (242 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQUIRED_RESERVE_6, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQUIRED_RESERVE_6 = value;
		}
		
		/// <summary>
		/// Seventh reserve value at slot 243; an inherited count of 0 leaves the slot at exactly
		/// 243.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 243 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQUIRED_RESERVE_7);
				}
			}
			
			return owner._uSER_FIELD_REQUIRED_RESERVE_7;
		}
		
		/// <summary>
		/// Seventh reserve setter, writing through slot 243 under the same non-zero flag rule.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_7(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (243 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQUIRED_RESERVE_7, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQUIRED_RESERVE_7 = value;
		}
		
		/// <summary>
		/// Eighth and last value of the reserve run, at slot 244. The next slot, 245, starts the
		/// check-in group.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 244 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQUIRED_RESERVE_8);
				}
			}
			
			return owner._uSER_FIELD_REQUIRED_RESERVE_8;
		}
		
		/// <summary>
		/// Eighth reserve setter at slot 244. The early return after the manager call keeps the
		/// backing field untouched on the tracked path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_8(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (244 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQUIRED_RESERVE_8, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQUIRED_RESERVE_8 = value;
		}
		
		/// <summary>
		/// First check-in value at slot 245, read with the same lazy-load pattern as the reserve
		/// group.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 245 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_1);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_1;
		}
		
		/// <summary>
		/// Writes the first check-in value at slot 245.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_1(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (245 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_1, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_1 = value;
		}
		
		/// <summary>
		/// Second check-in value at slot 246; for example, an inherited count of 10 resolves it to
		/// 256.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 246 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_2);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_2;
		}
		
		/// <summary>
		/// Second check-in setter, slot 246.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_2(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (246 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_2, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_2 = value;
		}
		
		/// <summary>
		/// Third check-in value at slot 247.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 247 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_3);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_3;
		}
		
		/// <summary>
		/// Third check-in setter at slot 247; a negative flag value still sends this write to the
		/// manager, though the matching getter would skip it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_3(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (247 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_3, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_3 = value;
		}
		
		/// <summary>
		/// Fourth check-in value at slot 248.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 248 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_4);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_4;
		}
		
		/// <summary>
		/// Fourth check-in setter at slot 248.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_4(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (248 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_4, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_4 = value;
		}
		
		/// <summary>
		/// Fifth check-in value at slot 249. The slot is computed once into a local and reused for
		/// both manager calls.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 249 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_5);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_5;
		}
		
		/// <summary>
		/// Fifth check-in setter at slot 249. Here the slot sum is written inline in the call
		/// instead of being stored in a local.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_5(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (249 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_5, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_5 = value;
		}
		
		/// <summary>
		/// Sixth check-in value at slot 250.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 250 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_6);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_6;
		}
		
		/// <summary>
		/// Sixth check-in setter, slot 250.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_6(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (250 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_6, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_6 = value;
		}
		
		/// <summary>
		/// Seventh check-in value at slot 251.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 251 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_7);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_7;
		}
		
		/// <summary>
		/// Seventh check-in setter at slot 251.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_7(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (251 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_7, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_7 = value;
		}
		
		/// <summary>
		/// Eighth and last check-in value at slot 252, closing the eight-slot check-in run that
		/// began at 245.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 252 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_CHECKIN_BQ_8);
				}
			}
			
			return owner._uSER_FIELD_REQ_CHECKIN_BQ_8;
		}
		
		/// <summary>
		/// Eighth check-in setter at slot 252.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_8(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (252 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_CHECKIN_BQ_8, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_CHECKIN_BQ_8 = value;
		}
		
		/// <summary>
		/// First value of the reserve group that follows the check-in run, at slot 253.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 253 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_RESERVE_BQ_1);
				}
			}
			
			return owner._uSER_FIELD_REQ_RESERVE_BQ_1;
		}
		
		/// <summary>
		/// Setter for slot 253. Old and new values go to the manager together, so no separate read
		/// of the old value is made first.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_1(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (253 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_RESERVE_BQ_1, value);
					return;
				}
			}
			
			owner._uSER_FIELD_REQ_RESERVE_BQ_1 = value;
		}
		
		/// <summary>
		/// Second value of this reserve group at slot 254.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 254 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_RESERVE_BQ_2);
				}
			}
			
			return owner._uSER_FIELD_REQ_RESERVE_BQ_2;
		}
		
		/// <summary>
		/// Setter for slot 254, following the same flag, manager and fallback order as every other
		/// setter here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_2(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, (254 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_REQ_RESERVE_BQ_2, value);
					return;
				}
			}
			
			// Untracked write; without a manager, a later read through the getter simply returns
			// this value.
			owner._uSER_FIELD_REQ_RESERVE_BQ_2 = value;
		}
		
		/// <summary>
		/// Third value of this reserve group at slot 255, the highest slot in this part of the
		/// class; a base class adding 1 field moves it to 256.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 255 + OpenAccessEnhancedInheritedFieldCount;
					// An already loaded slot skips the manager, so the backing field below is
					// returned unchanged.
					if (!stateManager.IsLoaded(owner, index))
						return stateManager.GetNullableField<System.Int16>(owner, index, owner._uSER_FIELD_REQ_RESERVE_BQ_3);
				}
			}
			
			// Returned on every path except the tracked, not-yet-loaded case handled above.
			return owner._uSER_FIELD_REQ_RESERVE_BQ_3;
		}
		
		#endregion
	}
}
