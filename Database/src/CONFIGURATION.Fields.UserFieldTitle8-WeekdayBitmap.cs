/*
 * Reads and writes one run of persistent CONFIGURATION fields, from _uSERFIELDTITLE8 through
 * _wEEKDAYBITMAP, through Telerik OpenAccess, and swaps the object's state manager. Each static
 * getter returns its backing field directly unless the owner has positive flags, has a state
 * manager, and that manager reports the field as not loaded; in that case the manager supplies the
 * value. Each static setter sends the write to the state manager when the owner has nonzero flags
 * and a manager, and otherwise assigns the backing field. A getter and its setter share one
 * absolute field number: a fixed offset from 342 to 355 plus
 * OpenAccessEnhancedInheritedFieldCount.
 */
namespace Database
{
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.FetchOptimization;
	using Telerik.OpenAccess.Exceptions;
	
	#region CONFIGURATION
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region BACKEND SPECIFIC ENHANCEMENTS
		/// <summary>
		/// Returns _uSERFIELDTITLE8. The owner must not be null, because its flags are read first
		/// and a null owner throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSERFIELDTITLE8(CONFIGURATION owner)
		{
			// Only a positive flags value turns on the state-manager path here, so zero or
			// negative flags go straight to the backing field. The matching setter tests for
			// nonzero instead.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    // The absolute field number is the local offset plus the count of fields
				    // inherited from base types. With an inherited count of 0 this is 342, and
				    // with 5 it is 347. The setter must add the same 342, or reads and writes
				    // would refer to different numbers.
				    int field = 342 + OpenAccessEnhancedInheritedFieldCount;
				    // When the manager says the field is already loaded, this branch is skipped
				    // and the plain backing value is returned below. When it is not loaded, the
				    // current backing value is passed in with the request.
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetStringField(owner, field, owner._uSERFIELDTITLE8);
				}
			}
			// Reached when flags are not positive, when no state manager is attached, or when the
			// field is already loaded.
			return owner._uSERFIELDTITLE8;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTITLE8. The old backing value is passed to the manager together with
		/// the new value, so the manager gets both for the change.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTITLE8(CONFIGURATION owner, string value)
		{
			// Any nonzero flags value, negative ones included, sends the write toward the state
			// manager. This differs from the getter's positive-only test.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The method returns right after the manager call and never assigns
					// _uSERFIELDTITLE8 itself. Whether the backing field changes is left to
					// SetStringField.
					stateManager.SetStringField(owner, 342 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTITLE8, value);
					return;
				}
			}
			// Direct assignment happens only when flags are zero or no state manager is attached.
			owner._uSERFIELDTITLE8 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE1 at offset 343. GetNullableField&lt;short&gt; keeps the result a
		/// Nullable&lt;short&gt;, so null can come back as well as a number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 343 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE1);
				}
			}
			return owner._uSERFIELDTYPE1;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE1 at offset 343. A null value is passed on to
		/// SetNullableField&lt;short&gt;, or stored as null when no manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE1(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 343 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE1, value);
					return;
				}
			}
			owner._uSERFIELDTYPE1 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE2 at offset 344, directly after _uSERFIELDTYPE1. The eight
		/// _uSERFIELDTYPE accessors take offsets 343 through 350 in numeric order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 344 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE2);
				}
			}
			return owner._uSERFIELDTYPE2;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE2. It must use 344 just like its getter, so a write reaches the
		/// same field number that reads check for loading.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE2(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 344 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE2, value);
					return;
				}
			}
			owner._uSERFIELDTYPE2 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE3 at offset 345. For example, with an inherited count of 3 the
		/// absolute number is 348, which is what _uSERFIELDTYPE6 gets when the inherited count is
		/// 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 345 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE3);
				}
			}
			return owner._uSERFIELDTYPE3;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE3 at offset 345. The old value and the new one are both passed to
		/// the manager when one is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE3(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 345 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE3, value);
					return;
				}
			}
			owner._uSERFIELDTYPE3 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE4 at offset 346. It uses the same loaded-check logic as the other
		/// nullable getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 346 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE4);
				}
			}
			return owner._uSERFIELDTYPE4;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE4 at offset 346. It returns early after the manager call, so the
		/// backing field is never assigned on that path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE4(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 346 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE4, value);
					return;
				}
			}
			owner._uSERFIELDTYPE4 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE5 at offset 347. The backing field is read only if the object is
		/// unflagged, unmanaged or already loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE5(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 347 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE5);
				}
			}
			return owner._uSERFIELDTYPE5;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE5 at offset 347. The value is stored directly only when flags are
		/// zero or no manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE5(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 347 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE5, value);
					return;
				}
			}
			owner._uSERFIELDTYPE5 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE6 at offset 348. Null is a valid result from either the manager or
		/// the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE6(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 348 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE6);
				}
			}
			return owner._uSERFIELDTYPE6;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE6 at offset 348, with the same nonzero-flags rule as the other
		/// setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE6(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 348 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE6, value);
					return;
				}
			}
			owner._uSERFIELDTYPE6 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE7 at offset 349. A null owner throws before any field is touched.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE7(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 349 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE7);
				}
			}
			return owner._uSERFIELDTYPE7;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE7 at offset 349, passing the old and new values to the manager when
		/// one is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE7(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 349 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE7, value);
					return;
				}
			}
			owner._uSERFIELDTYPE7 = value;
		}
		
		/// <summary>
		/// Reads _uSERFIELDTYPE8 at offset 350, the last of the eight user field type slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDTYPE8(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 350 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._uSERFIELDTYPE8);
				}
			}
			return owner._uSERFIELDTYPE8;
			
		}
		
		/// <summary>
		/// Writes _uSERFIELDTYPE8 at offset 350. Without a manager, the nullable value is assigned
		/// as given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSERFIELDTYPE8(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 350 + OpenAccessEnhancedInheritedFieldCount, owner._uSERFIELDTYPE8, value);
					return;
				}
			}
			owner._uSERFIELDTYPE8 = value;
		}
		
		/// <summary>
		/// Reads _vARIABLEINVOICEDAYOFMONTH at offset 351. No range check is applied, so any short
		/// value or null is returned exactly as the manager or the backing field holds it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_vARIABLEINVOICEDAYOFMONTH(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 351 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._vARIABLEINVOICEDAYOFMONTH);
				}
			}
			return owner._vARIABLEINVOICEDAYOFMONTH;
			
		}
		
		/// <summary>
		/// Writes _vARIABLEINVOICEDAYOFMONTH at offset 351 without validation. Negative numbers,
		/// values above 31 and null are all passed on or stored as given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vARIABLEINVOICEDAYOFMONTH(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 351 + OpenAccessEnhancedInheritedFieldCount, owner._vARIABLEINVOICEDAYOFMONTH, value);
					return;
				}
			}
			owner._vARIABLEINVOICEDAYOFMONTH = value;
		}
		
		/// <summary>
		/// Reads _wALLPAPERATTRIBUTE at offset 352 through GetStringField, the same string path as
		/// the title field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_wALLPAPERATTRIBUTE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 352 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetStringField(owner, field, owner._wALLPAPERATTRIBUTE);
				}
			}
			return owner._wALLPAPERATTRIBUTE;
			
		}
		
		/// <summary>
		/// Writes _wALLPAPERATTRIBUTE at offset 352. A null string is passed on or stored without
		/// any check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wALLPAPERATTRIBUTE(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 352 + OpenAccessEnhancedInheritedFieldCount, owner._wALLPAPERATTRIBUTE, value);
					return;
				}
			}
			owner._wALLPAPERATTRIBUTE = value;
		}
		
		/// <summary>
		/// Reads _wALLPAPERIMAGE at offset 353, returning the stored string or, if the field is not
		/// loaded, what the manager supplies.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_wALLPAPERIMAGE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 353 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetStringField(owner, field, owner._wALLPAPERIMAGE);
				}
			}
			return owner._wALLPAPERIMAGE;
			
		}
		
		/// <summary>
		/// Writes _wALLPAPERIMAGE at offset 353. The write goes to the manager when flags are
		/// nonzero and a manager is attached, and otherwise to the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wALLPAPERIMAGE(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 353 + OpenAccessEnhancedInheritedFieldCount, owner._wALLPAPERIMAGE, value);
					return;
				}
			}
			owner._wALLPAPERIMAGE = value;
		}
		
		/// <summary>
		/// _wALLPAPERUSE is a plain short, not a nullable one, so this getter uses
		/// GetField&lt;short&gt;. Read through the direct path, a field that was never assigned
		/// returns 0, the default for short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_wALLPAPERUSE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 354 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetField<short>(owner, field, owner._wALLPAPERUSE);
				}
			}
			return owner._wALLPAPERUSE;
			
		}
		
		/// <summary>
		/// Writes _wALLPAPERUSE at offset 354 through SetField&lt;short&gt;. This setter cannot
		/// receive null, unlike the nullable setters above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wALLPAPERUSE(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<short>(owner, 354 + OpenAccessEnhancedInheritedFieldCount, owner._wALLPAPERUSE, value);
					return;
				}
			}
			owner._wALLPAPERUSE = value;
		}
		
		/// <summary>
		/// Reads _wEEKDAYBITMAP at offset 355, the highest offset used here. The short is returned
		/// as is, with no masking or check on which bits are set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_wEEKDAYBITMAP(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int field = 355 + OpenAccessEnhancedInheritedFieldCount;
				    if(!stateManager.IsLoaded(owner, field))
					return stateManager.GetNullableField<short>(owner, field, owner._wEEKDAYBITMAP);
				}
			}
			return owner._wEEKDAYBITMAP;
			
		}
		
		/// <summary>
		/// Writes _wEEKDAYBITMAP at offset 355. Any short value or null is accepted, and no bit
		/// pattern is rejected.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wEEKDAYBITMAP(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 355 + OpenAccessEnhancedInheritedFieldCount, owner._wEEKDAYBITMAP, value);
					return;
				}
			}
			owner._wEEKDAYBITMAP = value;
		}	
		
		/// <summary>
		/// Installs a new state manager for this object. Every accessor above reads
		/// OpenAccessEnhancedStateManager on each call, so the change applies from the next get or
		/// set onward. The method is virtual, so a derived type may change how the swap happens.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    // When a manager is already attached, the new one is not stored directly. The current
		    // manager's ReplacingStateManager(this, stateManager) is called, and its result
		    // becomes the object's manager. Only when no manager is attached is the argument
		    // assigned as is, and passing null in that case leaves the object unmanaged.
		    if(OpenAccessEnhancedStateManager != null)
			OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		    else
		        OpenAccessEnhancedStateManager = stateManager;
		}
		#endregion
	}
	#endregion
}
