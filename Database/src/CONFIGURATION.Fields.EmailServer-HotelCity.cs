/*
 * Gives static read and write accessors for one run of CONFIGURATION's persistent fields, from the
 * email server settings through the hotel address lines and city, so that each access can go
 * through the Telerik OpenAccess state manager when the object is managed. Each getter checks the
 * object's flags and state manager, and asks the manager for the value only when that member is
 * not yet loaded; otherwise it returns the backing field. Each setter passes the old and new
 * values to the manager when one is attached, and writes the backing field directly when none is.
 * All members share one numbering scheme: a fixed offset from 72 to 90, added to
 * OpenAccessEnhancedInheritedFieldCount, names the member in every manager call.
 */
namespace Database
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;

	/// <summary>
	/// Stores the configuration settings for the Hotel.
	/// </summary>
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
#region Enhanced Methods
		/// <summary>
		/// The EditorBrowsable attribute hides this static helper from IntelliSense, so callers
		/// normally reach it through the matching property. It takes the owner as a parameter
		/// because it is static and has no instance of its own.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAILSERVER(CONFIGURATION owner, string value)
		{
			// A flags value of zero skips the state manager and writes the field directly. Any
			// other value, negative included, tries the manager first.
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				// The manager is read once into a local, so the null test and the call that
				// follows use the same reference.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				// An object that has nonzero flags but no attached manager still falls through to
				// the direct field write at the end.
				if (sm != null)
				{
					// Index 72 counts from this class's own fields, and adding the inherited count
					// moves it past the base type's fields. For example, with 4 inherited fields
					// the manager receives 76. The current field value goes in as the old value,
					// next to the new one.
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._eMAILSERVER, value);
					// The return skips the assignment below, so on the managed path this method
					// never writes the backing field itself; the manager call is its only write.
					return;
				}
			}
			// This is the path when flags are zero or no manager is attached. The value is stored
			// exactly as given, null included, and the manager sees no change.
			owner._eMAILSERVER = value;
		}

		/// <summary>
		/// The getter has the same shape as every other getter in this region. Only the offset 73
		/// and the short type tell it apart from its neighbours.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_eMAILSSLMODE(CONFIGURATION owner)
		{
			// Getters test greater than zero while setters test not equal to zero. With negative
			// flags, a read therefore returns the field directly while a write still goes to the
			// manager.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The manager reference is taken once and used for both the loaded check and the
				// fetch below.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				// With no manager attached, the method falls through and returns the backing field
				// as it is.
				if (sm != null)
				{
					// The index is computed once and reused for both IsLoaded and GetField, so the
					// two calls always refer to the same member.
					int pmMemberIndex = 73 + OpenAccessEnhancedInheritedFieldCount;
					// Only a member the manager reports as not loaded goes through GetField, with
					// the in-memory field passed as the current value. A loaded member falls
					// through to the plain field read.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eMAILSSLMODE);
				}
			}
			// This line is reached when flags are not positive, no manager is attached, or the
			// member is already loaded.
			return owner._eMAILSSLMODE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAILSSLMODE(CONFIGURATION owner, short value)
		{
			// The setter for the SSL mode member follows the write pattern above, using offset 73,
			// the same offset as its getter.
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// SetField<short> has to match the field's short type. Changing the column's
					// type means changing this call and the GetField call in the getter together,
					// or the two will disagree.
					sm.SetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 73 + OpenAccessEnhancedInheritedFieldCount, owner._eMAILSSLMODE, value);
					return;
				}
			}
			// Unmanaged write of the short, with no range check. Any short value is kept as given.
			owner._eMAILSSLMODE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_eMAILUSERNAME(CONFIGURATION owner)
		{
			// The username getter has the same positive-flags test as the other getters, with
			// offset 74.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 74 + OpenAccessEnhancedInheritedFieldCount;
					// String members use GetStringField rather than the generic GetField. The
					// string and generic families must not be mixed for the same member.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eMAILUSERNAME);
				}
			}
			// Returns the in-memory string, which may be null if it was never set.
			return owner._eMAILUSERNAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAILUSERNAME(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// SetStringField with offset 74 pairs with the getter above. Both must use the
					// same offset for a write to be read back as the same member.
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 74 + OpenAccessEnhancedInheritedFieldCount, owner._eMAILUSERNAME, value);
					return;
				}
			}
			owner._eMAILUSERNAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_eNABLEINVENTORYINCLUDETAX(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 75 belongs to this short member. The code reads it as a plain short
					// and gives its values no meaning or range.
					int pmMemberIndex = 75 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNABLEINVENTORYINCLUDETAX);
				}
			}
			return owner._eNABLEINVENTORYINCLUDETAX;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNABLEINVENTORYINCLUDETAX(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The old value of the field and the new value both go to the manager, as in
					// every other setter in this region.
					sm.SetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 75 + OpenAccessEnhancedInheritedFieldCount, owner._eNABLEINVENTORYINCLUDETAX, value);
					return;
				}
			}
			owner._eNABLEINVENTORYINCLUDETAX = value;
		}

		/// <summary>
		/// This getter needs the nullable variant because the field is
		/// System.Nullable&lt;DateTime&gt;. The result may be null whether it comes from the
		/// manager or from the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 76 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 76 is the first of eight consecutive date members.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE1);
				}
			}
			return owner._eNDCLOSEDDATE1;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE1(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// SetNullableField<DateTime> accepts a null value. On this path the backing
					// field is left to the manager, as in the other setters.
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 76 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE1, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE1 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 77 + OpenAccessEnhancedInheritedFieldCount;
					// The second date member sits at offset 77, one past the first, continuing the
					// run.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE2);
				}
			}
			return owner._eNDCLOSEDDATE2;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE2(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 77 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE2, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE2 = value;
		}

		/// <summary>
		/// The eight date members take offsets 76 through 83 in order. Inserting a member into the
		/// run would shift every later offset, so all of them would need changing together.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 78 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 78: same loaded check and nullable fetch as the other date members.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE3);
				}
			}
			return owner._eNDCLOSEDDATE3;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE3(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 78 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE3, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE3 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 79 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 79 for the fourth date member; the remaining dates follow at 80 to
					// 83.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE4);
				}
			}
			return owner._eNDCLOSEDDATE4;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE4(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 79 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE4, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE4 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 80 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 80, the fifth date, read through the manager only while not loaded.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE5);
				}
			}
			return owner._eNDCLOSEDDATE5;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE5(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 80 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE5, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE5 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 81 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 81 for the sixth date member.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE6);
				}
			}
			return owner._eNDCLOSEDDATE6;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE6(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 81 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE6, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE6 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 82 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 82 for the seventh date member.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE7);
				}
			}
			return owner._eNDCLOSEDDATE7;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE7(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 82 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE7, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE7 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eNDCLOSEDDATE8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 83 + OpenAccessEnhancedInheritedFieldCount;
					// Offset 83 closes the date run; the next member, at 84, is a short.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._eNDCLOSEDDATE8);
				}
			}
			return owner._eNDCLOSEDDATE8;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNDCLOSEDDATE8(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 83 + OpenAccessEnhancedInheritedFieldCount, owner._eNDCLOSEDDATE8, value);
					return;
				}
			}
			owner._eNDCLOSEDDATE8 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_gETCREDITCARDFORDESKFOLIO(CONFIGURATION owner)
		{
			// This short getter at offset 84 uses GetField<short> again, after the nullable date
			// members.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 84 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._gETCREDITCARDFORDESKFOLIO);
				}
			}
			return owner._gETCREDITCARDFORDESKFOLIO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gETCREDITCARDFORDESKFOLIO(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// A plain short write through the manager at offset 84. Its getter above uses
					// the same offset.
					sm.SetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 84 + OpenAccessEnhancedInheritedFieldCount, owner._gETCREDITCARDFORDESKFOLIO, value);
					return;
				}
			}
			owner._gETCREDITCARDFORDESKFOLIO = value;
		}

		/// <summary>
		/// This getter reads a System.Nullable&lt;int&gt;, so it uses GetNullableField&lt;int&gt;.
		/// A null code is returned as null and is never turned into zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_gLCURRENCYCODE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int pmMemberIndex = 85 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._gLCURRENCYCODE);
				}
			}
			return owner._gLCURRENCYCODE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gLCURRENCYCODE(CONFIGURATION owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// SetNullableField<int> at offset 85 lets a null be stored as well as any int
					// value.
					sm.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 85 + OpenAccessEnhancedInheritedFieldCount, owner._gLCURRENCYCODE, value);
					return;
				}
			}
			owner._gLCURRENCYCODE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_gLTRAVELAGENTCURRENCYCODE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 86 for the second nullable currency member. Its setter uses the same
					// nullable int call family.
					int pmMemberIndex = 86 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._gLTRAVELAGENTCURRENCYCODE);
				}
			}
			return owner._gLTRAVELAGENTCURRENCYCODE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gLTRAVELAGENTCURRENCYCODE(CONFIGURATION owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Writes through the manager at offset 86, or falls back to the direct
					// assignment below.
					sm.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 86 + OpenAccessEnhancedInheritedFieldCount, owner._gLTRAVELAGENTCURRENCYCODE, value);
					return;
				}
			}
			owner._gLTRAVELAGENTCURRENCYCODE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_gROUPRATEPRIORITY(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 87; this short member is read as is, and the code gives its values no
					// meaning or ordering.
					int pmMemberIndex = 87 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._gROUPRATEPRIORITY);
				}
			}
			return owner._gROUPRATEPRIORITY;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gROUPRATEPRIORITY(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Group rate priority write at offset 87; the code applies no bounds check to
					// the value.
					sm.SetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 87 + OpenAccessEnhancedInheritedFieldCount, owner._gROUPRATEPRIORITY, value);
					return;
				}
			}
			owner._gROUPRATEPRIORITY = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTELADDRESS1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The hotel address strings start at offset 88 and continue at 89, then 90 for
					// the city.
					int pmMemberIndex = 88 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._hOTELADDRESS1);
				}
			}
			return owner._hOTELADDRESS1;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTELADDRESS1(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// SetStringField at offset 88 passes both the old and the new address line to
					// the manager.
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 88 + OpenAccessEnhancedInheritedFieldCount, owner._hOTELADDRESS1, value);
					return;
				}
			}
			owner._hOTELADDRESS1 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTELADDRESS2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 89 for the second address line, one past the first.
					int pmMemberIndex = 89 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._hOTELADDRESS2);
				}
			}
			return owner._hOTELADDRESS2;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTELADDRESS2(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Same string write path as the first address line, but using offset 89.
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 89 + OpenAccessEnhancedInheritedFieldCount, owner._hOTELADDRESS2, value);
					return;
				}
			}
			owner._hOTELADDRESS2 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTELCITY(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 90 is the highest offset in this region. A member added after the
					// city would take 91 plus the inherited count.
					int pmMemberIndex = 90 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex))
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, pmMemberIndex, owner._hOTELCITY);
				}
			}
			// Returns the stored city string, or null when it was never assigned.
			return owner._hOTELCITY;
		}
#endregion
	}
}
