/*
 * Routes every read and write of the CONFIGURATION fields _uSERFIELDLIST3 to _uSERFIELDLIST8,
 * _uSERFIELDREQCHECKINBQ1 to _uSERFIELDREQCHECKINBQ8 and _uSERFIELDREQRESERVEBQ1 to
 * _uSERFIELDREQRESERVEBQ4 through the Telerik OpenAccess state manager attached to the object.
 * Each accessor is static and takes the owner instance explicitly. A getter asks the manager for a
 * value only when the object is flagged as managed, a manager is attached and the field is
 * reported as not loaded; otherwise it returns the backing field. A setter hands the old and new
 * values to the manager when flags are nonzero and a manager exists, and only otherwise assigns
 * the backing field itself. Field indexes run from 289 to 306, each offset by
 * OpenAccessEnhancedInheritedFieldCount, so a getter and its setter must compute the same number
 * for one field.
 */
using System.ComponentModel;
using Telerik.OpenAccess;

namespace Database
{
	public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Writes _uSERFIELDLIST3 at field index 289 plus the inherited count; EditorBrowsable
		/// Never hides it from IntelliSense although it stays public.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDLIST3(@CONFIGURATION owner, string value)
		{
			// Any nonzero flag value, positive or negative, sends the write toward the manager,
			// while the getters test for values above zero, so with negative flags a read returns
			// the backing field directly but a write still goes through an attached manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				// Read once into a local so the null check and the call below use the same manager
				// instance.
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The manager receives the current backing value as the old value together
					// with the new one, and the return right after skips the direct assignment,
					// leaving any update of _uSERFIELDLIST3 to the manager. Example: with
					// OpenAccessEnhancedInheritedFieldCount 0 the index is 289; with 3 it is 292.
					sm.SetStringField(owner, 289 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDLIST3, value);
					return;
				}
			}
			// Reached when flags are 0 or no manager is attached; the value, null included, is
			// stored as given.
			owner._uSERFIELDLIST3 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDLIST4 at index 290 plus the inherited count, consulting the manager only
		/// for a field it reports as not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDLIST4(@CONFIGURATION owner)
		{
			// Zero or negative flags skip the manager entirely and fall through to the backing
			// field.
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Computed once so the IsLoaded query and the fetch refer to the same field;
					// it has to equal the 290-based index in the matching setter.
					int field = 290 + OpenAccessEnhancedInheritedFieldCount;
					// A loaded field is answered from _uSERFIELDLIST4 itself; only an unloaded one
					// goes to GetStringField, which is also handed the current backing value.
					if (!sm.IsLoaded(owner, field))
						return sm.GetStringField(owner, field , owner._uSERFIELDLIST4);
				}
			}
			// Also reached when the manager is null, so an object without one returns whatever was
			// last assigned directly, including null.
			return owner._uSERFIELDLIST4;
		}
		
		/// <summary>
		/// Setter for _uSERFIELDLIST4 sharing index 290 with the getter above; same branches as the
		/// _uSERFIELDLIST3 setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDLIST4(@CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Example: an inherited count of 2 gives index 292, the same number the getter
					// computes for this field.
					sm.SetStringField(owner, 290 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDLIST4, value);
					return;
				}
			}
			owner._uSERFIELDLIST4 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDLIST5 at index 291 plus the inherited count, following the same loaded
		/// check as the other string getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDLIST5(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// With inherited count 0 this is 291, one above _uSERFIELDLIST4, keeping the
					// indexes consecutive.
					int field = 291 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetStringField(owner, field , owner._uSERFIELDLIST5);
				}
			}
			return owner._uSERFIELDLIST5;
		}
		
		/// <summary>
		/// Writes _uSERFIELDLIST5 through the manager at index 291 when flags are nonzero and a
		/// manager exists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDLIST5(@CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 291 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDLIST5, value);
					return;
				}
			}
			// Direct assignment only when the manager path above was not taken.
			owner._uSERFIELDLIST5 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDLIST6 at index 292 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDLIST6(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 292 + OpenAccessEnhancedInheritedFieldCount;
					// When the field is loaded the manager is not called and the backing field is
					// returned below.
					if (!sm.IsLoaded(owner, field))
						return sm.GetStringField(owner, field , owner._uSERFIELDLIST6);
				}
			}
			return owner._uSERFIELDLIST6;
		}
		
		/// <summary>
		/// Writes _uSERFIELDLIST6 at index 292; the old value passed along is read from the backing
		/// field at call time.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDLIST6(@CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 292 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDLIST6, value);
					return;
				}
			}
			owner._uSERFIELDLIST6 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDLIST7 at index 293 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDLIST7(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 293 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetStringField(owner, field , owner._uSERFIELDLIST7);
				}
			}
			return owner._uSERFIELDLIST7;
		}
		
		/// <summary>
		/// Writes _uSERFIELDLIST7 at index 293 using the same manager-first order as the other
		/// setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDLIST7(@CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 293 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDLIST7, value);
					return;
				}
			}
			owner._uSERFIELDLIST7 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDLIST8 at index 294 plus the inherited count, the highest string index
		/// here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDLIST8(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 294 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetStringField(owner, field , owner._uSERFIELDLIST8);
				}
			}
			return owner._uSERFIELDLIST8;
		}
		
		/// <summary>
		/// Writes _uSERFIELDLIST8 at index 294; the next index, 295, starts the nullable short
		/// fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDLIST8(@CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, 294 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDLIST8, value);
					return;
				}
			}
			owner._uSERFIELDLIST8 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ1 at index 295 plus the inherited count; same flow as the
		/// string getters but typed short?, so the result may be null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ1(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 295 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ1);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ1;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ1 at index 295; value may be null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ1(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The generic argument short must match the field's declared short? type and
					// the getter's GetNullableField<short>.
					sm.SetNullableField<short>(owner, 295 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ1, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ1 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ2 at index 296 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ2(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 296 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ2);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ2;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ2 at index 296.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ2(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 296 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ2, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ2 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ3 at index 297 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ3(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 297 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ3);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ3;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ3 at index 297.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ3(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 297 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ3, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ3 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ4 at index 298 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ4(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 298 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ4);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ4;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ4 at index 298.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ4(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 298 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ4, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ4 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ5 at index 299 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ5(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 299 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ5);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ5;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ5 at index 299.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ5(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 299 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ5, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ5 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ6 at index 300 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ6(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 300 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ6);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ6;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ6 at index 300.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ6(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 300 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ6, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ6 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ7 at index 301 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ7(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 301 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ7);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ7;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ7 at index 301.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ7(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 301 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ7, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ7 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQCHECKINBQ8 at index 302 plus the inherited count, the last of the
		/// REQCHECKINBQ group.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQCHECKINBQ8(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 302 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQCHECKINBQ8);
				}
			}
			return owner._uSERFIELDREQCHECKINBQ8;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQCHECKINBQ8 at index 302.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQCHECKINBQ8(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 302 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQCHECKINBQ8, value);
					return;
				}
			}
			owner._uSERFIELDREQCHECKINBQ8 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQRESERVEBQ1 at index 303, continuing directly after
		/// _uSERFIELDREQCHECKINBQ8's 302.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ1(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Example: with an inherited count of 4 this resolves to 307, the index the
					// matching setter also uses.
					int field = 303 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQRESERVEBQ1);
				}
			}
			return owner._uSERFIELDREQRESERVEBQ1;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQRESERVEBQ1 at index 303.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ1(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 303 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQRESERVEBQ1, value);
					return;
				}
			}
			owner._uSERFIELDREQRESERVEBQ1 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQRESERVEBQ2 at index 304 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ2(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 304 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQRESERVEBQ2);
				}
			}
			return owner._uSERFIELDREQRESERVEBQ2;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQRESERVEBQ2 at index 304.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ2(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 304 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQRESERVEBQ2, value);
					return;
				}
			}
			owner._uSERFIELDREQRESERVEBQ2 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQRESERVEBQ3 at index 305 plus the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ3(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 305 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQRESERVEBQ3);
				}
			}
			return owner._uSERFIELDREQRESERVEBQ3;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQRESERVEBQ3 at index 305.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ3(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, 305 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQRESERVEBQ3, value);
					return;
				}
			}
			owner._uSERFIELDREQRESERVEBQ3 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDREQRESERVEBQ4 at index 306 plus the inherited count, the highest index
		/// in this part of the class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_uSERFIELDREQRESERVEBQ4(@CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short) 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 306 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<short>(owner, field , owner._uSERFIELDREQRESERVEBQ4);
				}
			}
			return owner._uSERFIELDREQRESERVEBQ4;
		}
		
		/// <summary>
		/// Writes _uSERFIELDREQRESERVEBQ4 at index 306.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDREQRESERVEBQ4(@CONFIGURATION owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Example: an inherited count of 10 gives 316; the same sum must come out of
					// the getter above for reads and writes to address one field.
					sm.SetNullableField<short>(owner, 306 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDREQRESERVEBQ4, value);
					return;
				}
			}
			// Fallback for objects with zero flags or no manager; the value, null included, is
			// stored directly.
			owner._uSERFIELDREQRESERVEBQ4 = value;
		}
	}
}
