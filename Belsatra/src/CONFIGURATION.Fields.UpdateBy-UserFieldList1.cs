/*
 * Gives the persistence runtime one read and one write entry point for backing fields of
 * CONFIGURATION: _uPDATE_BY (write only here), eight short DATA_TYPE slots, eight short DECIMAL
 * slots and one string LIST slot. Every accessor first checks the instance's enhanced flags and
 * its state manager. When both show the object is managed, the read or write is handed to the
 * StateManager with an absolute field index; otherwise the backing field is used directly. That
 * index is a fixed slot number plus OpenAccessEnhancedInheritedFieldCount, and the slots here run
 * consecutively from 204 to 221 in declaration order, one slot per field.
 */
namespace Belsatra {
	using System;
	using Telerik.OpenAccess.SPI.dataobjects;
	using Telerik.OpenAccess.SPI;
	using System.ComponentModel;

	public partial class CONFIGURATION : PersistenceCapable {

		/// <summary>
		/// Static, and hidden from IntelliSense by EditorBrowsableState.Never, so callers pass the
		/// instance as owner explicitly. A null owner throws NullReferenceException at the flags
		/// read before anything else happens.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(CONFIGURATION owner, Nullable<int> value) {
			// Any non-zero flag value, including a negative one, sends the write toward the state
			// manager. The getters in this file test for greater than zero instead, so a negative
			// value reads the field directly while writes still go through the manager.
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// A non-zero flag without an attached state manager falls through to the direct
				// assignment below, so the value is still stored on that path.
				if ((stateManager != null)) {
					// Slot 204 is relative to this class; with an inherited field count of 3 the
					// manager receives absolute index 207. The current _uPDATE_BY and the new
					// value are passed together, so the manager sees the old and the new value in
					// one call.
					stateManager.SetNullableField(owner, (204 + OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_BY, value);
					// Returning here skips the assignment below, so on the managed path this
					// method never writes _uPDATE_BY itself; any change to the field is left to
					// SetNullableField.
					return;
				}
			}
			// Unmanaged path: either the flags are zero or no state manager is attached, so the
			// value, null included, is stored exactly as given.
			owner._uPDATE_BY = value;
		}
		/// <summary>
		/// Reads slot 205. It returns the backing field unless the object is managed and the
		/// manager reports the slot as not yet loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_1(CONFIGURATION owner) {
			// Only strictly positive flags lead to the state manager; zero or negative flags
			// return the backing field at once.
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// The absolute index is computed once so that IsLoaded and GetNullableField
					// refer to the same slot; with no inherited fields this is 205.
					int index = 205 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded the manager is bypassed and the in-memory
					// field is returned below, so only unloaded slots cost a manager call.
					if ((stateManager.IsLoaded(owner, index) == false)) {
						// The current backing value is handed over with the index, and whatever
						// the manager returns becomes the result; the field itself is not assigned
						// in this getter.
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_1);
					}
				}
			}
			// Reached for unmanaged objects, for a missing state manager and for loaded slots; a
			// null result means the field holds no value.
			return owner._uSER_FIELD_DATA_TYPE_1;
		}
		/// <summary>
		/// Writes slot 205, the same slot its getter reads. If only one of the two numbers changed,
		/// reads and writes would address different slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_1(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// Old and new value travel together. For example, with an inherited count of
					// 0, setting 7 while the field holds null calls SetNullableField(owner, 205,
					// null, 7).
					stateManager.SetNullableField(owner, (205 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_1, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_1 = value;
		}
		/// <summary>
		/// Slot 206, next after DATA_TYPE_1; the getter and setter differ from their neighbours
		/// only in slot number and backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_2(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// The absolute index depends on both numbers, not on the slot alone. With an
					// inherited count of 2 this resolves to 208, the value DATA_TYPE_3 would get
					// with a count of 0.
					int index = 206 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_2);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_2;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_2(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (206 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_2, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_2 = value;
		}
		/// <summary>
		/// Slot 207. The generic argument short matches the field's Nullable&lt;short&gt; type, so
		/// GetNullableField is asked for the same type that is stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_3(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 207 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_3);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_3;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_3(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (207 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_3, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_3 = value;
		}
		/// <summary>
		/// Slot 208; reading and writing follow the same flag, manager and load checks as
		/// DATA_TYPE_1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_4(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 208 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_4);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_4;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_4(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (208 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_4, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_4 = value;
		}
		/// <summary>
		/// Slot 209. A getter call on an unmanaged instance never touches the state manager, even
		/// when one is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_5(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// With an inherited count of 1 this is 210.
					int index = 209 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_5);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_5;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_5(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (209 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_5, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_5 = value;
		}
		/// <summary>
		/// Slot 210; the getter checks IsLoaded for this index only, independent of the other
		/// slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_6(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 210 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_6);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_6;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_6(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (210 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_6, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_6 = value;
		}
		/// <summary>
		/// Slot 211, paired with the setter below that passes 211 as well.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_7(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 211 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_7);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_7;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_7(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (211 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_7, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_7 = value;
		}
		/// <summary>
		/// Slot 212, the last of the eight DATA_TYPE slots; the DECIMAL slots continue at 213.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DATA_TYPE_8(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 212 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DATA_TYPE_8);
					}
				}
			}
			return owner._uSER_FIELD_DATA_TYPE_8;
		}
		/// <summary>
		/// The setter's 212 must match the getter's index above, or a write would land in a
		/// different slot from the one a read checks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DATA_TYPE_8(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (212 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DATA_TYPE_8, value);
					return;
				}
			}
			owner._uSER_FIELD_DATA_TYPE_8 = value;
		}
		/// <summary>
		/// The DECIMAL slots 213 to 220 use the same Nullable&lt;short&gt; handling as the
		/// DATA_TYPE slots, so their stored values are whole numbers from -32768 to 32767, or null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_1(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// With no inherited fields this is 213; with 6 it is 219.
					int index = 213 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_1);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_1;
		}
		/// <summary>
		/// Writes slot 213; a null value is passed on or stored like any other value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_1(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (213 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_1, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_1 = value;
		}
		/// <summary>
		/// Slot 214.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_2(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 214 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_2);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_2;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_2(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (214 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_2, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_2 = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_3(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 215 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_3);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_3;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_3(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (215 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_3, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_3 = value;
		}
		/// <summary>
		/// Slot 216; its setter below uses 216 as well.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_4(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 216 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_4);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_4;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_4(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (216 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_4, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_4 = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_5(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 217 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_5);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_5;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_5(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (217 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_5, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_5 = value;
		}
		/// <summary>
		/// Slot 218.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_6(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 218 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_6);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_6;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_6(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (218 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_6, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_6 = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_7(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int index = 219 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_7);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_7;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_7(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (219 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_7, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_7 = value;
		}
		/// <summary>
		/// Slot 220, the last short slot in this group.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_DECIMAL_8(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// With an inherited count of 5 this is 225.
					int index = 220 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						return stateManager.GetNullableField<short>(owner, index, owner._uSER_FIELD_DECIMAL_8);
					}
				}
			}
			return owner._uSER_FIELD_DECIMAL_8;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_DECIMAL_8(CONFIGURATION owner, Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// Must stay 220 to match the getter's index above.
					stateManager.SetNullableField(owner, (220 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_DECIMAL_8, value);
					return;
				}
			}
			owner._uSER_FIELD_DECIMAL_8 = value;
		}
		/// <summary>
		/// Slot 221 holds a string, so the reference-type accessors GetStringField and
		/// SetStringField are used instead of the generic nullable ones; null remains a possible
		/// value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_1(CONFIGURATION owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// 221 plus the inherited count; for example, a count of 4 gives 225.
					int index = 221 + OpenAccessEnhancedInheritedFieldCount;
					if ((stateManager.IsLoaded(owner, index) == false)) {
						// Same lazy pattern: the manager is consulted only for an unloaded slot
						// and receives the current string reference.
						return stateManager.GetStringField(owner, index, owner._uSER_FIELD_LIST_1);
					}
				}
			}
			// The stored reference is returned as is; no copy is made here.
			return owner._uSER_FIELD_LIST_1;
		}
		/// <summary>
		/// Accepts null or any string, including an empty one; no length or content check is made
		/// before the value reaches the manager or the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_1(CONFIGURATION owner, string value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// The previous reference and the new one both go to the manager, and the
					// method then returns without touching _uSER_FIELD_LIST_1.
					stateManager.SetStringField(owner, (221 + OpenAccessEnhancedInheritedFieldCount), owner._uSER_FIELD_LIST_1, value);
					return;
				}
			}
			// Direct store for unmanaged instances, the only assignment to the field within this
			// method.
			owner._uSER_FIELD_LIST_1 = value;
		}
	}
}
