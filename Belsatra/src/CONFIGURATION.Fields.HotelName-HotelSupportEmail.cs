/*
 * Lets a persistence state manager take over reads and writes of the hotel configuration string
 * fields on CONFIGURATION, such as name, address, contact, language, tax name, image and support
 * email. Each field has a static setter, and most also have a getter. Both check the owner's
 * OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager. If the state manager is involved, it
 * gets a field number made of a constant plus OpenAccessEnhancedInheritedFieldCount. Otherwise the
 * method reads or writes the private backing field directly. The 19 constants used here run from
 * 97 to 115 with no gaps or repeats, so a getter and setter pair must use the same constant to
 * address the same field.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;

#pragma warning disable 1591

namespace Belsatra
{
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Stores a new hotel name, either through the attached state manager or directly in
		/// _hOTEL_NAME. A null owner throws NullReferenceException at the flag check, because
		/// nothing tests for it first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_NAME(CONFIGURATION owner, string value)
		{
			// A flags value of exactly zero skips the state manager and writes the field directly.
			// Any other value, negative included, goes on to the state manager lookup.
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				// Non-zero flags with no state manager attached still fall through to the direct
				// assignment at the end of the method.
				if(sm_osx != null)
				{
					// The constant 106 is shifted by the inherited field count. With an inherited
					// count of 0 the state manager receives 106, and with 4 it receives 110. The
					// current field value is passed along with the new value.
					sm_osx.SetStringField(owner, 106 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NAME, value);
					// This return leaves the backing field to the state manager, so the direct
					// assignment below runs only when no manager received the value.
					return;
				}
			}
			// This direct write is the only path when flags are zero or the state manager is null.
			owner._hOTEL_NAME = value;
		}
		/// <summary>
		/// Returns the hotel name. It asks the state manager only when the field is reported as not
		/// loaded, and otherwise returns _hOTEL_NAME.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_NAME(CONFIGURATION owner)
		{
			// This test needs strictly positive flags, unlike the setter's non-zero test. With
			// zero or negative flags the backing field is returned without consulting any manager.
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Uses the same 106 offset as the setter, so that reads and writes of the
					// hotel name address the same field number.
					int fieldNo_osx = 106 + OpenAccessEnhancedInheritedFieldCount;
					// When IsLoaded is true, the in-memory value is returned below. Otherwise
					// GetStringField receives the current field value and its result is returned
					// as is, and this method does not store that result in _hOTEL_NAME.
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_NAME);
				}
			}
			// Reached when flags are not positive, no state manager is attached, or the field is
			// already loaded.
			return owner._hOTEL_NAME;
		}
		/// <summary>
		/// Writes the hotel province using the same flag and state-manager pattern as the hotel
		/// name, but with field constant 108.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_PROVINCE(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// 108 sits between the postal code (107) and the support email (109) in the
					// numbering handed to the state manager.
					sm_osx.SetStringField(owner, 108 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_PROVINCE, value);
					return;
				}
			}
			owner._hOTEL_PROVINCE = value;
		}
		/// <summary>
		/// Reads the province. A not-loaded field is fetched through the state manager, and in
		/// every other case the backing field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_PROVINCE(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must stay 108 to match the province setter.
					int fieldNo_osx = 108 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_PROVINCE);
				}
			}
			return owner._hOTEL_PROVINCE;
		}
		/// <summary>
		/// Writes the postal code under field constant 107. With an inherited count of 2, the state
		/// manager sees 109.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_POSTAL_CODE(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// The old _hOTEL_POSTAL_CODE value travels with the new one, so the state
					// manager has both before the assignment takes effect.
					sm_osx.SetStringField(owner, 107 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_POSTAL_CODE, value);
					return;
				}
			}
			owner._hOTEL_POSTAL_CODE = value;
		}
		/// <summary>
		/// Reads the postal code. Positive flags, an attached manager and a not-loaded field are
		/// all needed before the state manager is asked.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_POSTAL_CODE(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 107 as the postal code setter.
					int fieldNo_osx = 107 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_POSTAL_CODE);
				}
			}
			return owner._hOTEL_POSTAL_CODE;
		}
		/// <summary>
		/// Writes the hotel country under field constant 97, the lowest constant in this set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_COUNTRY(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// With no inherited fields the country is field 97, and each inherited field
					// moves it up by one.
					sm_osx.SetStringField(owner, 97 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_COUNTRY, value);
					return;
				}
			}
			owner._hOTEL_COUNTRY = value;
		}
		/// <summary>
		/// Writes the first fax number under field constant 99, one above the hotel email's 98.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_FAX_1(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Here 99 plus the inherited count selects the first fax slot. A null value is
					// passed on unchanged, because this method does not check it.
					sm_osx.SetStringField(owner, 99 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_FAX_1, value);
					return;
				}
			}
			owner._hOTEL_FAX_1 = value;
		}
		/// <summary>
		/// Reads the first fax number. A loaded field skips the state manager even when one is
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_FAX_1(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must match the 99 used by the first fax setter.
					int fieldNo_osx = 99 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_FAX_1);
				}
			}
			return owner._hOTEL_FAX_1;
		}
		/// <summary>
		/// Writes the second fax number under field constant 100, right after the first fax's 99.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_FAX_2(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// The second fax uses 100 plus the inherited count. With an inherited count of
					// 3 this is 103.
					sm_osx.SetStringField(owner, 100 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_FAX_2, value);
					return;
				}
			}
			owner._hOTEL_FAX_2 = value;
		}
		/// <summary>
		/// Reads the second fax number, falling back to _hOTEL_FAX_2 whenever the state manager is
		/// not consulted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_FAX_2(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 100 as the second fax setter.
					int fieldNo_osx = 100 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_FAX_2);
				}
			}
			return owner._hOTEL_FAX_2;
		}
		/// <summary>
		/// Writes the hotel email under field constant 98. This is separate from the support email,
		/// which uses 109.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_EMAIL(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// With an inherited count of 0 the email is 98, and with 1 it is 99. So the
					// inherited count has to be read from the same object for the getter and the
					// setter.
					sm_osx.SetStringField(owner, 98 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_EMAIL, value);
					return;
				}
			}
			owner._hOTEL_EMAIL = value;
		}
		/// <summary>
		/// Reads the hotel email. The state manager's result is returned only for a field it
		/// reports as not loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_EMAIL(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must match the 98 in the email setter.
					int fieldNo_osx = 98 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_EMAIL);
				}
			}
			return owner._hOTEL_EMAIL;
		}
		/// <summary>
		/// Writes the first language. The four language fields take consecutive constants 102 to
		/// 105, so language n uses 101 + n.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_LANGUAGE_1(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// For language 1 this is 101 + 1 = 102, plus the inherited count.
					sm_osx.SetStringField(owner, 102 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_LANGUAGE_1, value);
					return;
				}
			}
			owner._hOTEL_LANGUAGE_1 = value;
		}
		/// <summary>
		/// Reads the first language. When the flags are not positive, the stored field is returned
		/// without any state manager call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_LANGUAGE_1(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 102 as the first language setter.
					int fieldNo_osx = 102 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_LANGUAGE_1);
				}
			}
			return owner._hOTEL_LANGUAGE_1;
		}
		/// <summary>
		/// Writes the second language, which is 101 + 2 = 103 in the language numbering.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_LANGUAGE_2(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// The old _hOTEL_LANGUAGE_2 value is passed to the state manager, and the
					// method returns before touching the field itself.
					sm_osx.SetStringField(owner, 103 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_LANGUAGE_2, value);
					return;
				}
			}
			owner._hOTEL_LANGUAGE_2 = value;
		}
		/// <summary>
		/// Reads the second language through the same loaded check as the other getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_LANGUAGE_2(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must stay 103 to match the second language setter.
					int fieldNo_osx = 103 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_LANGUAGE_2);
				}
			}
			return owner._hOTEL_LANGUAGE_2;
		}
		/// <summary>
		/// Writes the third language, which is 101 + 3 = 104.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_LANGUAGE_3(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// If the state manager is present and the flags are non-zero,
					// _hOTEL_LANGUAGE_3 is never assigned in this method.
					sm_osx.SetStringField(owner, 104 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_LANGUAGE_3, value);
					return;
				}
			}
			owner._hOTEL_LANGUAGE_3 = value;
		}
		/// <summary>
		/// Reads the third language. A not-loaded field makes GetStringField decide the returned
		/// value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_LANGUAGE_3(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 104 as the third language setter.
					int fieldNo_osx = 104 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_LANGUAGE_3);
				}
			}
			return owner._hOTEL_LANGUAGE_3;
		}
		/// <summary>
		/// Writes the fourth language, which is 101 + 4 = 105, directly below the hotel name's 106.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_LANGUAGE_4(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// With an inherited count of 1 this becomes 106, the same number the hotel
					// name has with no inherited fields. So only one inherited count applies per
					// object.
					sm_osx.SetStringField(owner, 105 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_LANGUAGE_4, value);
					return;
				}
			}
			owner._hOTEL_LANGUAGE_4 = value;
		}
		/// <summary>
		/// Reads the fourth language, taking the backing field when the state manager is absent or
		/// reports it loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_LANGUAGE_4(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must match the 105 in the fourth language setter.
					int fieldNo_osx = 105 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_LANGUAGE_4);
				}
			}
			return owner._hOTEL_LANGUAGE_4;
		}
		/// <summary>
		/// Writes tax name 1_1. The six tax names take constants 110 to 115 in row order, so name
		/// r_c uses 110 + (r-1)*3 + (c-1).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_1_1(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// For 1_1 the formula gives 110 + 0 + 0 = 110, before the inherited count is
					// added.
					sm_osx.SetStringField(owner, 110 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_1_1, value);
					return;
				}
			}
			owner._hOTEL_TAX_NAME_1_1 = value;
		}
		/// <summary>
		/// Reads tax name 1_1. With non-positive flags the state manager is never asked.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_1_1(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 110 as the tax name 1_1 setter.
					int fieldNo_osx = 110 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_TAX_NAME_1_1);
				}
			}
			return owner._hOTEL_TAX_NAME_1_1;
		}
		/// <summary>
		/// Writes tax name 1_2, which is 110 + 0 + 1 = 111.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_1_2(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// The state manager gets 111 plus the inherited count, along with the old and
					// new values.
					sm_osx.SetStringField(owner, 111 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_1_2, value);
					return;
				}
			}
			owner._hOTEL_TAX_NAME_1_2 = value;
		}
		/// <summary>
		/// Reads tax name 1_2, consulting the state manager only for a field it reports as not
		/// loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_1_2(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must stay 111 to match the tax name 1_2 setter.
					int fieldNo_osx = 111 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_TAX_NAME_1_2);
				}
			}
			return owner._hOTEL_TAX_NAME_1_2;
		}
		/// <summary>
		/// Writes tax name 1_3, which is 110 + 0 + 2 = 112, the last name in the first row.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_1_3(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Passes field 112 plus the inherited count, then returns without assigning
					// _hOTEL_TAX_NAME_1_3.
					sm_osx.SetStringField(owner, 112 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_1_3, value);
					return;
				}
			}
			owner._hOTEL_TAX_NAME_1_3 = value;
		}
		/// <summary>
		/// Reads tax name 1_3. A loaded field returns the stored string directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_1_3(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 112 as the tax name 1_3 setter.
					int fieldNo_osx = 112 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_TAX_NAME_1_3);
				}
			}
			return owner._hOTEL_TAX_NAME_1_3;
		}
		/// <summary>
		/// Writes tax name 2_1. The second row starts at 110 + 3 + 0 = 113.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_2_1(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Passes 113 plus the inherited count to the state manager.
					sm_osx.SetStringField(owner, 113 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_2_1, value);
					return;
				}
			}
			owner._hOTEL_TAX_NAME_2_1 = value;
		}
		/// <summary>
		/// Reads tax name 2_1, falling back to the backing field whenever any of the three
		/// conditions fails.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_2_1(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must match the 113 in the tax name 2_1 setter.
					int fieldNo_osx = 113 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_TAX_NAME_2_1);
				}
			}
			return owner._hOTEL_TAX_NAME_2_1;
		}
		/// <summary>
		/// Writes tax name 2_2, which is 110 + 3 + 1 = 114.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_2_2(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Passes 114 plus the inherited count, with the current _hOTEL_TAX_NAME_2_2 as
					// the old value.
					sm_osx.SetStringField(owner, 114 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_2_2, value);
					return;
				}
			}
			owner._hOTEL_TAX_NAME_2_2 = value;
		}
		/// <summary>
		/// Reads tax name 2_2 through the same flags, manager and loaded checks as the other
		/// getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_2_2(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 114 as the tax name 2_2 setter.
					int fieldNo_osx = 114 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_TAX_NAME_2_2);
				}
			}
			return owner._hOTEL_TAX_NAME_2_2;
		}
		/// <summary>
		/// Writes tax name 2_3, which is 110 + 3 + 2 = 115, the highest constant in this set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_2_3(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Passes 115 plus the inherited count to the state manager.
					sm_osx.SetStringField(owner, 115 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_2_3, value);
					return;
				}
			}
			owner._hOTEL_TAX_NAME_2_3 = value;
		}
		/// <summary>
		/// Reads tax name 2_3, returning the state manager's value for a field it reports as not
		/// loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_2_3(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must stay 115 to match the tax name 2_3 setter.
					int fieldNo_osx = 115 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_TAX_NAME_2_3);
				}
			}
			return owner._hOTEL_TAX_NAME_2_3;
		}
		/// <summary>
		/// Writes the hotel image string under field constant 101, between the second fax (100) and
		/// the first language (102).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_IMAGE(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Passes 101 plus the inherited count. The image is handled through
					// SetStringField like the other fields here, not as binary data.
					sm_osx.SetStringField(owner, 101 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_IMAGE, value);
					return;
				}
			}
			owner._hOTEL_IMAGE = value;
		}
		/// <summary>
		/// Reads the hotel image string, following the same three checks as the other getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_IMAGE(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Same 101 as the image setter.
					int fieldNo_osx = 101 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_IMAGE);
				}
			}
			return owner._hOTEL_IMAGE;
		}
		/// <summary>
		/// Writes the support email under field constant 109, which fills the gap between the
		/// postal code's 107 and province's 108 and the tax names' 110.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_SUPPORT_EMAIL(CONFIGURATION owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0x00) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Passes 109 plus the inherited count, with the old _hOTEL_SUPPORT_EMAIL
					// value.
					sm_osx.SetStringField(owner, 109 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_SUPPORT_EMAIL, value);
					return;
				}
			}
			owner._hOTEL_SUPPORT_EMAIL = value;
		}
		/// <summary>
		/// Reads the support email. GetStringField is called only when the flags are positive, a
		/// manager is attached and the field is not loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_SUPPORT_EMAIL(CONFIGURATION owner)
		{
			if(owner.OpenAccessEnhancedFlags>0x00)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_osx = owner.OpenAccessEnhancedStateManager;
				if(sm_osx != null)
				{
					// Must match the 109 in the support email setter.
					int fieldNo_osx = 109 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm_osx.IsLoaded(owner, fieldNo_osx))return sm_osx.GetStringField(owner, fieldNo_osx, owner._hOTEL_SUPPORT_EMAIL);
				}
			}
			return owner._hOTEL_SUPPORT_EMAIL;
		}
	}
}
