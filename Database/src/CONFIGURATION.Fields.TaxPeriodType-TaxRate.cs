/*
 * Reads and writes nineteen nullable columns of a CONFIGURATION object: four short tax period type
 * values (2 to 5) and fifteen decimal tax rates (11 to 53), the last of which has only a read
 * method here. Each read method goes through the object's OpenAccess state manager when the flags
 * field is positive and the field is not yet loaded, and otherwise returns the backing field. Each
 * write method hands both the old and the new value to the state manager when the flags field is
 * nonzero and a manager exists, and otherwise assigns the backing field. Every field has a fixed
 * slot number from 235 to 253. That number is added to OpenAccessEnhancedInheritedFieldCount, and
 * a read method and its write method must use the same slot.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;


namespace Database
{
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Read accessor for _tAXPERIODTYPE5. It is hidden from IntelliSense by the EditorBrowsable
		/// attribute but stays public and static, so callers pass the owning object in rather than
		/// calling it on an instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_tAXPERIODTYPE5(CONFIGURATION owner) {
			// Only a positive flags value sends the read toward the manager. A flags value of zero
			// or below returns the backing field untouched, even if a manager is attached.
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				// The slot is relative to the fields declared by base classes. With
				// OpenAccessEnhancedInheritedFieldCount at 0 this is 238, and with 4 it is 242.
				fieldIndex = 238 + OpenAccessEnhancedInheritedFieldCount;
				// Both conditions are needed. A null manager would throw on IsLoaded, and an
				// already loaded field needs no trip through the manager. The current backing
				// value is passed along as the third argument, and whatever the manager returns
				// becomes the result.
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<short>(owner, fieldIndex, owner._tAXPERIODTYPE5);
			}
			// Reached when flags are not positive, when there is no manager, or when the manager
			// reports the slot as loaded.
			return owner._tAXPERIODTYPE5;
		}
		
		/// <summary>
		/// Write accessor for _tAXPERIODTYPE5. A null value is accepted and carried through either
		/// path like any other value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXPERIODTYPE5(CONFIGURATION owner, System.Nullable<short> value) {
			// This test is != 0, while the read test is > 0. With flags at -1, for example, a
			// write goes to the manager but a read returns the backing field directly.
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					// The old backing value is passed alongside the new one, so the manager sees
					// both sides of the change for slot 238 plus the inherited count.
					manager.SetNullableField<short>(owner, 238 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODTYPE5, value);
					// Returning here means this method does not itself assign _tAXPERIODTYPE5 when
					// a manager is present. The backing field is written below only when there is
					// no manager or the flags are zero.
					return;
				}
			}
			// Plain assignment, used when flags are zero or no state manager is attached.
			owner._tAXPERIODTYPE5 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXPERIODTYPE4 at relative slot 237, one below period type 5. With an
		/// inherited count of 2, it resolves to 239.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_tAXPERIODTYPE4(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				// 237 here must match the literal in OpenAccessEnhancedSet_tAXPERIODTYPE4. If they
				// differed, reads and writes would address different manager slots.
				fieldIndex = 237 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<short>(owner, fieldIndex, owner._tAXPERIODTYPE4);
			}
			return owner._tAXPERIODTYPE4;
		}
		
		/// <summary>
		/// Write accessor for _tAXPERIODTYPE4. It follows the same flag and null-manager rules as
		/// the period type 5 setter, using slot 237.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXPERIODTYPE4(CONFIGURATION owner, System.Nullable<short> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<short>(owner, 237 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODTYPE4, value);
					return;
				}
			}
			owner._tAXPERIODTYPE4 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXPERIODTYPE3 at relative slot 236.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_tAXPERIODTYPE3(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 236 + OpenAccessEnhancedInheritedFieldCount;
				// If the manager says slot 236 is not loaded, its result wins over the backing
				// field, which is only supplied as an argument.
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<short>(owner, fieldIndex, owner._tAXPERIODTYPE3);
			}
			return owner._tAXPERIODTYPE3;
		}
		
		/// <summary>
		/// Write accessor for _tAXPERIODTYPE3, slot 236. With flags nonzero but no manager, it
		/// falls through to the direct assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXPERIODTYPE3(CONFIGURATION owner, System.Nullable<short> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<short>(owner, 236 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODTYPE3, value);
					return;
				}
			}
			owner._tAXPERIODTYPE3 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXPERIODTYPE2. It uses relative slot 235, the lowest in this group,
		/// so the period type slots run 235 to 238 upward from type 2 to type 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_tAXPERIODTYPE2(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 235 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<short>(owner, fieldIndex, owner._tAXPERIODTYPE2);
			}
			return owner._tAXPERIODTYPE2;
		}
		
		/// <summary>
		/// Write accessor for _tAXPERIODTYPE2, slot 235.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXPERIODTYPE2(CONFIGURATION owner, System.Nullable<short> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<short>(owner, 235 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODTYPE2, value);
					return;
				}
			}
			owner._tAXPERIODTYPE2 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE11, the first decimal field. It uses
		/// GetNullableField&lt;decimal&gt; instead of &lt;short&gt;, and its slot 239 follows
		/// directly after the last period type slot, 238.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE11(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 239 + OpenAccessEnhancedInheritedFieldCount;
				// The generic argument must match the backing field's type, decimal here, because
				// the backing field is passed straight into the call.
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE11);
			}
			return owner._tAXRATE11;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE11, slot 239. It uses SetNullableField&lt;decimal&gt; to
		/// match the decimal? type of the value parameter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE11(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 239 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE11, value);
					return;
				}
			}
			owner._tAXRATE11 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE12 at slot 240. The rate slots rise by one per field in the
		/// order 11, 12, 13, 21 and so on through 53.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE12(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 240 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE12);
			}
			return owner._tAXRATE12;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE12, slot 240. On the manager path the old _tAXRATE12 and the
		/// new value are both passed and the method returns early.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE12(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 240 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE12, value);
					return;
				}
			}
			owner._tAXRATE12 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE13, slot 241.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE13(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 241 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE13);
			}
			return owner._tAXRATE13;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE13, slot 241.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE13(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 241 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE13, value);
					return;
				}
			}
			owner._tAXRATE13 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE21, slot 242. The jump from rate 13 to rate 21 in the name is
		/// only one step in the slot number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE21(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 242 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE21);
			}
			return owner._tAXRATE21;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE21, slot 242.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE21(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 242 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE21, value);
					return;
				}
			}
			owner._tAXRATE21 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE22, slot 243.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE22(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 243 + OpenAccessEnhancedInheritedFieldCount;
				// With an inherited count of 0, this asks the manager about slot 243. With 10, it
				// asks about slot 253.
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE22);
			}
			return owner._tAXRATE22;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE22, slot 243.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE22(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 243 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE22, value);
					return;
				}
			}
			owner._tAXRATE22 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE23, slot 244.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE23(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 244 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE23);
			}
			return owner._tAXRATE23;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE23, slot 244.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE23(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 244 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE23, value);
					return;
				}
			}
			owner._tAXRATE23 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE31, slot 245.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE31(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 245 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE31);
			}
			return owner._tAXRATE31;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE31, slot 245.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE31(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 245 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE31, value);
					return;
				}
			}
			owner._tAXRATE31 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE32, slot 246.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE32(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 246 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE32);
			}
			return owner._tAXRATE32;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE32, slot 246.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE32(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 246 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE32, value);
					return;
				}
			}
			owner._tAXRATE32 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE33, slot 247.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE33(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 247 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE33);
			}
			return owner._tAXRATE33;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE33, slot 247.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE33(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 247 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE33, value);
					return;
				}
			}
			owner._tAXRATE33 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE41, slot 248.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE41(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 248 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE41);
			}
			return owner._tAXRATE41;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE41, slot 248.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE41(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 248 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE41, value);
					return;
				}
			}
			owner._tAXRATE41 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE42, slot 249.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE42(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 249 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE42);
			}
			return owner._tAXRATE42;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE42, slot 249.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE42(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 249 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE42, value);
					return;
				}
			}
			owner._tAXRATE42 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE43, slot 250.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE43(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 250 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE43);
			}
			return owner._tAXRATE43;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE43, slot 250.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE43(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 250 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE43, value);
					return;
				}
			}
			owner._tAXRATE43 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE51, slot 251.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE51(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 251 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE51);
			}
			return owner._tAXRATE51;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE51, slot 251.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE51(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 251 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE51, value);
					return;
				}
			}
			owner._tAXRATE51 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE52, slot 252.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE52(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 252 + OpenAccessEnhancedInheritedFieldCount;
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE52);
			}
			return owner._tAXRATE52;
		}
		
		/// <summary>
		/// Write accessor for _tAXRATE52, slot 252.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tAXRATE52(CONFIGURATION owner, System.Nullable<decimal> value) {
			if(owner.OpenAccessEnhancedFlags != (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null) {
					manager.SetNullableField<decimal>(owner, 252 + OpenAccessEnhancedInheritedFieldCount, owner._tAXRATE52, value);
					return;
				}
			}
			owner._tAXRATE52 = value;
		}
		
		/// <summary>
		/// Read accessor for _tAXRATE53 at slot 253, the highest relative slot used here. With an
		/// inherited count of 5, it resolves to 258.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_tAXRATE53(CONFIGURATION owner) {
			if(owner.OpenAccessEnhancedFlags > (short)0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager;
				manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex;
				fieldIndex = 253 + OpenAccessEnhancedInheritedFieldCount;
				// As in every read method here, a loaded slot or a missing manager skips this
				// call, and the backing _tAXRATE53 is returned as is.
				if (manager != null && !manager.IsLoaded(owner, fieldIndex)) return manager.GetNullableField<decimal>(owner, fieldIndex, owner._tAXRATE53);
			}
			return owner._tAXRATE53;
		}
	}
}
