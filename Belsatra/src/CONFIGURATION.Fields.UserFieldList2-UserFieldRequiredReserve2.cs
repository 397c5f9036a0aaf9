/*
 * Routes reads and writes of seventeen persisted CONFIGURATION fields through the object's
 * OpenAccess StateManager when one is attached, and through the private backing fields otherwise.
 * Seven are string fields and ten are nullable Int16 fields. Each field has a static getter and
 * setter pair that share one field number. That number is a constant from 222 to 238 plus
 * CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, so this class's slots follow the inherited
 * ones without gaps. Getters call the state manager only for a field that is not yet loaded.
 * Setters give it both the old and the new value and then skip the direct assignment.
 */
namespace Belsatra
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    public partial class CONFIGURATION
    {
		/// <summary>
		/// Static getter that takes the instance as owner. A null owner throws
		/// NullReferenceException at the first member access, before any state manager is checked.
		/// The attribute hides the method from editor completion lists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_2(CONFIGURATION owner)
		{
			// Only a positive flags value enables the state manager path; zero or a negative value
			// falls through to the backing field. The matching setter tests != 0 instead, so a
			// negative value routes writes, but not reads, through the state manager.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The reference is read once into a local, so the null test and the calls below
				// all use the same instance.
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				// An owner with flags set but no state manager still returns the backing field.
				if (sm != null)
				{
					// The field number is this field's position after the inherited slots. With an
					// inherited count of 5, for example, it is 222 + 5 = 227. The setter must
					// compute the same number.
					int fieldno = 222 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					// A loaded field means the backing field is already current, so the state
					// manager is skipped. Otherwise GetStringField receives the current backing
					// value, and its result is what the caller gets.
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_2);
				}
			}
			// Reached when flags are not positive, when no state manager is attached, or when the
			// field is already loaded.
			return owner._uSER_FIELD_LIST_2;
		}

		/// <summary>
		/// Static setter for the same field, using slot 222. It accepts any string, including null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_2(CONFIGURATION owner, string value)
		{
			// Any non-zero flags value, negative included, sends the write toward the state
			// manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The state manager receives the owner, the slot number, the current backing
					// value and the new value. The slot must equal the getter's 222 offset, or
					// reads and writes would address different fields.
					sm.SetStringField(owner, 222 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_2, value);
					// Returning here means this method does not assign the backing field itself on
					// the managed path.
					return;
				}
			}
			// Unmanaged objects store the value directly, with no check or change notification in
			// this method.
			owner._uSER_FIELD_LIST_2 = value;
		}

		/// <summary>
		/// Same read path as the LIST_2 getter, for slot 223. Without a state manager it returns
		/// _uSER_FIELD_LIST_3 as stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The number is one above LIST_2's and must equal the one used by the matching
					// setter.
					int fieldno = 223 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_3);
				}
			}
			return owner._uSER_FIELD_LIST_3;
		}

		/// <summary>
		/// Writes slot 223. When flags are zero or no state manager is attached, the backing field
		/// is assigned directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_3(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 223 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_3, value);
					return;
				}
			}
			owner._uSER_FIELD_LIST_3 = value;
		}

		/// <summary>
		/// Getter for slot 224, using the same loaded-check logic as the other string getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// 224 plus the inherited count. With a count of 5 this gives 229.
					int fieldno = 224 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_4);
				}
			}
			return owner._uSER_FIELD_LIST_4;
		}

		/// <summary>
		/// Setter for slot 224. Flags of zero bypass the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_4(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 224 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_4, value);
					return;
				}
			}
			owner._uSER_FIELD_LIST_4 = value;
		}

		/// <summary>
		/// Getter for slot 225. An unloaded field is resolved through GetStringField, a loaded one
		/// from the backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 225 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_5);
				}
			}
			return owner._uSER_FIELD_LIST_5;
		}

		/// <summary>
		/// Setter for slot 225. It passes the old _uSER_FIELD_LIST_5 value along with the new one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_5(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 225 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_5, value);
					return;
				}
			}
			owner._uSER_FIELD_LIST_5 = value;
		}

		/// <summary>
		/// Getter for slot 226, the sixth string field in the sequence.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 226 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_6);
				}
			}
			return owner._uSER_FIELD_LIST_6;
		}

		/// <summary>
		/// Setter for slot 226. It must keep the same number as the getter above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_6(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 226 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_6, value);
					return;
				}
			}
			owner._uSER_FIELD_LIST_6 = value;
		}

		/// <summary>
		/// Getter for slot 227. A positive flags value and an attached state manager are both
		/// required before IsLoaded is checked.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 227 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_7);
				}
			}
			return owner._uSER_FIELD_LIST_7;
		}

		/// <summary>
		/// Setter for slot 227. Negative flags still reach the state manager here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_7(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 227 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_7, value);
					return;
				}
			}
			owner._uSER_FIELD_LIST_7 = value;
		}

		/// <summary>
		/// Getter for slot 228, the last string field. The nullable fields follow from 229.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_LIST_8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 228 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetStringField(owner, fieldno, owner._uSER_FIELD_LIST_8);
				}
			}
			return owner._uSER_FIELD_LIST_8;
		}

		/// <summary>
		/// Setter for slot 228, the final string-typed write path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_LIST_8(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 228 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_LIST_8, value);
					return;
				}
			}
			owner._uSER_FIELD_LIST_8 = value;
		}

		/// <summary>
		/// First nullable Int16 getter, slot 229. On the direct path a null backing value is
		/// returned as null, not as 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Numbering continues without a gap after LIST_8's 228, so the nullable fields
					// occupy slots 229 through 238.
					int fieldno = 229 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_1);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_1;
		}

		/// <summary>
		/// The value may be null. On the direct path null is stored as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_1(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Passes the old and the new nullable value for slot 229, the same slot the
					// getter reads.
					sm.SetNullableField<System.Int16>(owner, 229 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_1, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_1 = value;
		}

		/// <summary>
		/// Getter for slot 230. Its logic is the same as CHECKIN_1's, apart from the field and the
		/// number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 230 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_2);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_2;
		}

		/// <summary>
		/// Setter for slot 230. Flags of zero or a missing state manager lead to direct assignment.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_2(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 230 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_2, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_2 = value;
		}

		/// <summary>
		/// Getter for slot 231, reading _uSER_FIELD_REQUIRED_CHECKIN_3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 231 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_3);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_3;
		}

		/// <summary>
		/// Setter for slot 231.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_3(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 231 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_3, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_3 = value;
		}

		/// <summary>
		/// Getter for slot 232. An unloaded field goes through GetNullableField with the current
		/// backing value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 232 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_4);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_4;
		}

		/// <summary>
		/// Setter for slot 232.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_4(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 232 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_4, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_4 = value;
		}

		/// <summary>
		/// Getter for slot 233.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 233 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_5);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_5;
		}

		/// <summary>
		/// Setter for slot 233. Null is a valid value on both paths.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_5(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 233 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_5, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_5 = value;
		}

		/// <summary>
		/// Getter for slot 234.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 234 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_6);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_6;
		}

		/// <summary>
		/// Setter for slot 234.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_6(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 234 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_6, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_6 = value;
		}

		/// <summary>
		/// Getter for slot 235.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 235 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_7);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_7;
		}

		/// <summary>
		/// Setter for slot 235.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_7(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 235 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_7, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_7 = value;
		}

		/// <summary>
		/// Getter for slot 236, the last of the CHECKIN fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_CHECKIN_8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 236 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_CHECKIN_8);
				}
			}
			return owner._uSER_FIELD_REQUIRED_CHECKIN_8;
		}

		/// <summary>
		/// Setter for slot 236.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_CHECKIN_8(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 236 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_CHECKIN_8, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_CHECKIN_8 = value;
		}

		/// <summary>
		/// Getter for slot 237, the first RESERVE field, which directly follows CHECKIN_8's slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldno = 237 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_RESERVE_1);
				}
			}
			return owner._uSER_FIELD_REQUIRED_RESERVE_1;
		}

		/// <summary>
		/// Setter for slot 237. Its number must match the getter's 237 offset.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_1(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 237 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_RESERVE_1, value);
					return;
				}
			}
			owner._uSER_FIELD_REQUIRED_RESERVE_1 = value;
		}

		/// <summary>
		/// Getter for slot 238, the highest offset in this group. With an inherited count of 5 it
		/// reads field 243.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_uSER_FIELD_REQUIRED_RESERVE_2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Any field added after this one would need offset 239 to keep the numbering
					// contiguous.
					int fieldno = 238 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldno))
						return sm.GetNullableField<System.Int16>(owner, fieldno, owner._uSER_FIELD_REQUIRED_RESERVE_2);
				}
			}
			return owner._uSER_FIELD_REQUIRED_RESERVE_2;
		}

		/// <summary>
		/// Setter for slot 238. It writes through the state manager on any non-zero flags value and
		/// assigns directly otherwise.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQUIRED_RESERVE_2(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.Int16>(owner, 238 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_REQUIRED_RESERVE_2, value);
					return;
				}
			}
			// Direct assignment, reached only when flags are zero or no state manager is attached.
			owner._uSER_FIELD_REQUIRED_RESERVE_2 = value;
		}
    }
}
