/*
 * Routes reads and writes of eighteen persistent fields of CFG_CREDIT_CARD either through the
 * Telerik OpenAccess state manager, when one is attached, or through the plain backing fields.
 * Sixteen of the fields are strings, laid out as footers 1 to 4 by languages 1 to 4, and the last
 * two are shorts for bold and double width. Every accessor is static and takes the owning instance
 * as its first argument. Each field's accessors compute one state manager slot: a fixed offset
 * from 16 to 33 plus OpenAccessEnhancedInheritedFieldCount. The offsets run in the same order as
 * the fields, so a getter and its setter must agree on the same number.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.SPI;

using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace Belsatra
{
	public partial class CFG_CREDIT_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Getter for footer 1, language 1, hidden from editor completion. It returns the backing
		/// field unless an attached state manager reports this slot as not yet loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_1(CFG_CREDIT_CARD owner)
		{
			// The state manager path is taken only for a positive flag value. Zero or a negative
			// value falls through to the backing field, whereas the setters test for any non-zero
			// value.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The slot is this class's own offset plus the count of fields declared by
					// base types. With 3 inherited fields, for example, footer 1 language 1 is
					// slot 16 + 3 = 19.
					int index = 16 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					// For an unloaded slot the state manager's result is returned, with the
					// current in-memory string passed as the third argument. Once the slot is
					// loaded, the backing field is read directly and the state manager is not
					// called again.
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_1_LANGUAGE_1);
				}
			}
			// Reached for an instance with non-positive flags, for one with no state manager, and
			// for a slot that is already loaded.
			return owner._fOOTER_1_LANGUAGE_1;
		}
				
		/// <summary>
		/// Setter for footer 1 language 1, using the same offset 16 as its getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_1(CFG_CREDIT_CARD owner, string value)
		{
			// Any non-zero flags, negative ones included, send the write through the state manager
			// when one is attached.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 16 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					// The state manager receives both the old backing-field value and the new
					// value. The method then returns without assigning _fOOTER_1_LANGUAGE_1
					// itself.
					sm.SetStringField(owner, index, owner._fOOTER_1_LANGUAGE_1, value);
					return;
				}
			}
			// Used when the flags are zero or no state manager is attached: the value is stored
			// directly, and this method records no change.
			owner._fOOTER_1_LANGUAGE_1 = value;
		}

		/// <summary>
		/// Footer 1 language 2 follows the same read pattern at offset 17, one past language 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_2(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 17 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_1_LANGUAGE_2);
				}
			}
			return owner._fOOTER_1_LANGUAGE_2;
		}
				
		/// <summary>
		/// Setter paired with the getter above; both must keep offset 17, or reads and writes would
		/// address different slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_2(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 17 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_1_LANGUAGE_2, value);
					return;
				}
			}
			owner._fOOTER_1_LANGUAGE_2 = value;
		}

		/// <summary>
		/// Footer 1 language 3 is at offset 18, so with no inherited fields it maps to slot 18.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_3(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 18 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_1_LANGUAGE_3);
				}
			}
			return owner._fOOTER_1_LANGUAGE_3;
		}
				
		/// <summary>
		/// Setter for footer 1 language 3, offset 18, matching its getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_3(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 18 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_1_LANGUAGE_3, value);
					return;
				}
			}
			owner._fOOTER_1_LANGUAGE_3 = value;
		}

		/// <summary>
		/// Footer 1 language 4 is at offset 19, the last of the four language slots for footer 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_4(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 19 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_1_LANGUAGE_4);
				}
			}
			return owner._fOOTER_1_LANGUAGE_4;
		}
				
		/// <summary>
		/// Setter for footer 1 language 4, offset 19; like the others, it writes the field directly
		/// only without a state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_4(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 19 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_1_LANGUAGE_4, value);
					return;
				}
			}
			owner._fOOTER_1_LANGUAGE_4 = value;
		}

		/// <summary>
		/// Footer 2 begins the second block of four. The offset equals 16 + 4 × (footer − 1) +
		/// (language − 1), so footer 2 language 1 is 16 + 4 + 0 = 20.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_1(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 20 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_2_LANGUAGE_1);
				}
			}
			return owner._fOOTER_2_LANGUAGE_1;
		}
				
		/// <summary>
		/// Setter for footer 2 language 1, offset 20.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_1(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 20 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_2_LANGUAGE_1, value);
					return;
				}
			}
			owner._fOOTER_2_LANGUAGE_1 = value;
		}

		/// <summary>
		/// Footer 2 language 2: 16 + 4 + 1 = 21.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_2(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 21 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_2_LANGUAGE_2);
				}
			}
			return owner._fOOTER_2_LANGUAGE_2;
		}
				
		/// <summary>
		/// Setter for footer 2 language 2, offset 21; it passes the old value of
		/// _fOOTER_2_LANGUAGE_2 alongside the new one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_2(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 21 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_2_LANGUAGE_2, value);
					return;
				}
			}
			owner._fOOTER_2_LANGUAGE_2 = value;
		}

		/// <summary>
		/// Footer 2 language 3: 16 + 4 + 2 = 22.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_3(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 22 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_2_LANGUAGE_3);
				}
			}
			return owner._fOOTER_2_LANGUAGE_3;
		}
				
		/// <summary>
		/// Setter for footer 2 language 3, offset 22.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_3(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 22 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_2_LANGUAGE_3, value);
					return;
				}
			}
			owner._fOOTER_2_LANGUAGE_3 = value;
		}

		/// <summary>
		/// Footer 2 language 4: 16 + 4 + 3 = 23, ending the second block.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_4(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 23 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_2_LANGUAGE_4);
				}
			}
			return owner._fOOTER_2_LANGUAGE_4;
		}
				
		/// <summary>
		/// Setter for footer 2 language 4, offset 23.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_4(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 23 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_2_LANGUAGE_4, value);
					return;
				}
			}
			owner._fOOTER_2_LANGUAGE_4 = value;
		}

		/// <summary>
		/// Footer 3 starts the third block: 16 + 8 + 0 = 24.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_1(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 24 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_3_LANGUAGE_1);
				}
			}
			return owner._fOOTER_3_LANGUAGE_1;
		}
				
		/// <summary>
		/// Setter for footer 3 language 1, offset 24.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_1(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 24 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_3_LANGUAGE_1, value);
					return;
				}
			}
			owner._fOOTER_3_LANGUAGE_1 = value;
		}

		/// <summary>
		/// Footer 3 language 2 is offset 25, so with 3 inherited fields it is slot 28.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_2(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 25 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_3_LANGUAGE_2);
				}
			}
			return owner._fOOTER_3_LANGUAGE_2;
		}
				
		/// <summary>
		/// Setter for footer 3 language 2, offset 25.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_2(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 25 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_3_LANGUAGE_2, value);
					return;
				}
			}
			owner._fOOTER_3_LANGUAGE_2 = value;
		}

		/// <summary>
		/// Footer 3 language 3: 16 + 8 + 2 = 26.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_3(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 26 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_3_LANGUAGE_3);
				}
			}
			return owner._fOOTER_3_LANGUAGE_3;
		}
				
		/// <summary>
		/// Setter for footer 3 language 3, offset 26.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_3(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 26 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_3_LANGUAGE_3, value);
					return;
				}
			}
			owner._fOOTER_3_LANGUAGE_3 = value;
		}

		/// <summary>
		/// Footer 3 language 4: 16 + 8 + 3 = 27.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_4(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 27 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_3_LANGUAGE_4);
				}
			}
			return owner._fOOTER_3_LANGUAGE_4;
		}
				
		/// <summary>
		/// Setter for footer 3 language 4, offset 27.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_4(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 27 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_3_LANGUAGE_4, value);
					return;
				}
			}
			owner._fOOTER_3_LANGUAGE_4 = value;
		}

		/// <summary>
		/// Footer 4 starts the last string block: 16 + 12 + 0 = 28.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_1(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 28 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_4_LANGUAGE_1);
				}
			}
			return owner._fOOTER_4_LANGUAGE_1;
		}
				
		/// <summary>
		/// Setter for footer 4 language 1, offset 28.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_1(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 28 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_4_LANGUAGE_1, value);
					return;
				}
			}
			owner._fOOTER_4_LANGUAGE_1 = value;
		}

		/// <summary>
		/// Footer 4 language 2: 16 + 12 + 1 = 29.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_2(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 29 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_4_LANGUAGE_2);
				}
			}
			return owner._fOOTER_4_LANGUAGE_2;
		}
				
		/// <summary>
		/// Setter for footer 4 language 2, offset 29.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_2(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 29 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_4_LANGUAGE_2, value);
					return;
				}
			}
			owner._fOOTER_4_LANGUAGE_2 = value;
		}

		/// <summary>
		/// Footer 4 language 3: 16 + 12 + 2 = 30.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_3(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 30 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_4_LANGUAGE_3);
				}
			}
			return owner._fOOTER_4_LANGUAGE_3;
		}
				
		/// <summary>
		/// Setter for footer 4 language 3, offset 30.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_3(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 30 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_4_LANGUAGE_3, value);
					return;
				}
			}
			owner._fOOTER_4_LANGUAGE_3 = value;
		}

		/// <summary>
		/// Footer 4 language 4 is offset 31, the highest of the string slots (16 + 12 + 3).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_4(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 31 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._fOOTER_4_LANGUAGE_4);
				}
			}
			return owner._fOOTER_4_LANGUAGE_4;
		}
				
		/// <summary>
		/// Setter for footer 4 language 4, offset 31.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_4(CFG_CREDIT_CARD owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 31 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					sm.SetStringField(owner, index, owner._fOOTER_4_LANGUAGE_4, value);
					return;
				}
			}
			owner._fOOTER_4_LANGUAGE_4 = value;
		}

		/// <summary>
		/// Bold is held as a short rather than a string, so the generic short overloads are used.
		/// Its offset 32 directly follows the last footer string at 31.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_fOOTER_BOLD(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 32 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					// As with the strings, the in-memory short is passed along, and the state
					// manager's value is returned only while the slot is unloaded.
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<short>(owner, index, owner._fOOTER_BOLD);
				}
			}
			return owner._fOOTER_BOLD;
		}

		/// <summary>
		/// Setter for bold, offset 32. It defers to the state manager whenever the flags are
		/// non-zero and one is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fOOTER_BOLD(CFG_CREDIT_CARD owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 32 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					// Passes the old and new short values and returns without assigning
					// _fOOTER_BOLD on this path.
					sm.SetField<short>(owner, index, owner._fOOTER_BOLD, value);
					return;
				}
			}
			// Used when the flags are zero or no state manager is attached: the short is stored
			// directly.
			owner._fOOTER_BOLD = value;
		}

		/// <summary>
		/// Double width is another short, at offset 33, the highest offset used by these accessors.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_fOOTER_DOUBLE_WIDTH(CFG_CREDIT_CARD owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// With 3 inherited fields, for example, this is slot 33 + 3 = 36.
					int index = 33 + CFG_CREDIT_CARD.OpenAccessEnhancedInheritedFieldCount;
					
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<short>(owner, index, owner._fOOTER_DOUBLE_WIDTH);
				}
			}
			// Plain field read, used when the flags are not positive, there is no state manager,
			// or the slot is loaded.
			return owner._fOOTER_DOUBLE_WIDTH;
		}
	}
}
