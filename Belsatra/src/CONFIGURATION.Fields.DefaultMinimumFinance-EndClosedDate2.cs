/*
 * Routes reads and writes of eighteen persisted CONFIGURATION fields through the instance's
 * OpenAccess StateManager when one is attached, and straight to the backing fields otherwise. Each
 * field has a static Get and Set pair that takes the owning instance. Both methods of a pair check
 * OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager, and both address the field by the
 * same slot number: a constant from 62 to 79 plus OpenAccessEnhancedInheritedFieldCount. A getter
 * asks the state manager for the value only when that slot is not yet loaded; otherwise it returns
 * the backing field. A setter hands the old and new values to the state manager and returns
 * without assigning, so the backing field is written directly only when there is no state manager
 * or the flags are zero.
 */
namespace Belsatra
{
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.FetchOptimization;
	using LormeRa.Entities;

	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Reads the decimal? at slot 62. When a state manager is attached and the slot is not
		/// loaded, the value comes from GetNullableField, which also receives the current backing
		/// value. In every other case the backing field is returned as is, so a loaded slot needs
		/// no call into the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGet_dEFAULT_MINIMUM_FINANCE(CONFIGURATION owner)
		{
			// Only a positive flags value lets the state manager take part in a read. Zero or a
			// negative value goes straight to the backing field at the end.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				// Flags alone do not guarantee that a state manager is present. The null check
				// below falls back to the backing field when there is none.
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// The slot is the fixed position 62 shifted past the inherited persistent
					// fields. With OpenAccessEnhancedInheritedFieldCount of 0 the slot is 62; with
					// 4 it is 66. The setter for this field computes the same sum.
					int index = (62 + OpenAccessEnhancedInheritedFieldCount);
					// A loaded slot means the backing field already holds the value, so the state
					// manager is consulted only for a slot it still has to supply.
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<decimal>(owner, index, owner._dEFAULT_MINIMUM_FINANCE);
				}
			}
			// Reached when flags are not positive, when there is no state manager, or when the
			// slot is already loaded.
			return owner._dEFAULT_MINIMUM_FINANCE;
		}
		
		/// <summary>
		/// Writes the decimal? at slot 62. This method tests flags != 0, not &gt; 0 as the getter
		/// does, so a negative flags value sends the write through the state manager but the
		/// matching read to the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEFAULT_MINIMUM_FINANCE(CONFIGURATION owner, Nullable<decimal> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// The current backing value goes in as the old value, ahead of the new one. On
					// this path the method returns without touching the backing field, leaving the
					// update to SetNullableField.
					sm.SetNullableField<decimal>(owner, (62 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULT_MINIMUM_FINANCE, value);
					return;
				}
			}
			// The direct assignment runs only when the flags are zero or no state manager is
			// attached. In that case nothing else is told about the change.
			owner._dEFAULT_MINIMUM_FINANCE = value;
		}
		
		/// <summary>
		/// Same read pattern for the Int16? at slot 63, using GetNullableField&lt;Int16&gt;. On the
		/// backing path a stored null is returned as null, not as zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.Int16> OpenAccessEnhancedGet_dEFAULT_NET_DAYS(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					// Each field in this file takes the next slot, from 62 through 79, and each
					// number appears in both the getter and the setter of its field.
					int index = (63 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int16>(owner, index, owner._dEFAULT_NET_DAYS);
				}
			}
			return owner._dEFAULT_NET_DAYS;
		}
		
		/// <summary>
		/// Writes slot 63. A null value is passed to SetNullableField or stored directly, with no
		/// substitution of a default.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEFAULT_NET_DAYS(CONFIGURATION owner, Nullable<System.Int16> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.Int16>(owner, (63 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULT_NET_DAYS, value);
					return;
				}
			}
			owner._dEFAULT_NET_DAYS = value;
		}
		
		/// <summary>
		/// Reads the Int16? at slot 64 through GetNullableField&lt;Int16&gt;, falling back to the
		/// backing field when the slot is loaded or there is no state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.Int16> OpenAccessEnhancedGet_dEFAULT_NUMBER_ADULTS(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (64 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int16>(owner, index, owner._dEFAULT_NUMBER_ADULTS);
				}
			}
			return owner._dEFAULT_NUMBER_ADULTS;
		}
		
		/// <summary>
		/// Writes slot 64. No range check is made, so zero or a negative count is stored or
		/// forwarded exactly as given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEFAULT_NUMBER_ADULTS(CONFIGURATION owner, Nullable<System.Int16> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.Int16>(owner, (64 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULT_NUMBER_ADULTS, value);
					return;
				}
			}
			owner._dEFAULT_NUMBER_ADULTS = value;
		}
		
		/// <summary>
		/// Strings use GetStringField rather than the generic nullable or value-type calls, here at
		/// slot 65. On the backing path a null reference comes back as null, and an empty string
		/// gets no special handling.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dEFAULT_RATE_CODE(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (65 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dEFAULT_RATE_CODE);
				}
			}
			return owner._dEFAULT_RATE_CODE;
		}
		
		/// <summary>
		/// Writes the string at slot 65 through SetStringField, passing the old reference and the
		/// new one. Null is accepted on both paths.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEFAULT_RATE_CODE(CONFIGURATION owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (65 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULT_RATE_CODE, value);
					return;
				}
			}
			owner._dEFAULT_RATE_CODE = value;
		}
		
		/// <summary>
		/// Reads the string at slot 66, taking the same three-way route as the other string
		/// getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dEFAULT_ROOM_TYPE(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (66 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dEFAULT_ROOM_TYPE);
				}
			}
			return owner._dEFAULT_ROOM_TYPE;
		}
		
		/// <summary>
		/// Writes slot 66. The value is stored unchanged, with no trimming or validation.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEFAULT_ROOM_TYPE(CONFIGURATION owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (66 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULT_ROOM_TYPE, value);
					return;
				}
			}
			owner._dEFAULT_ROOM_TYPE = value;
		}
		
		/// <summary>
		/// This field is a non-nullable Int16, so the value-type GetField&lt;Int16&gt; is used at
		/// slot 67 and no path can yield null. A backing field never assigned reads as 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_dISPLAY_CANCEL_RAISONS(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (67 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._dISPLAY_CANCEL_RAISONS);
				}
			}
			return owner._dISPLAY_CANCEL_RAISONS;
		}
		
		/// <summary>
		/// Uses SetField&lt;Int16&gt;, the non-nullable counterpart. Retyping this field to Int16?
		/// would require switching both this call and the getter's call to the Nullable variants.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dISPLAY_CANCEL_RAISONS(CONFIGURATION owner, System.Int16 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetField<System.Int16>(owner, (67 + OpenAccessEnhancedInheritedFieldCount), owner._dISPLAY_CANCEL_RAISONS, value);
					return;
				}
			}
			owner._dISPLAY_CANCEL_RAISONS = value;
		}
		
		/// <summary>
		/// Reads the Int16? at slot 68. Unlike the field at slot 67, null is a possible value here,
		/// so callers must handle it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.Int16> OpenAccessEnhancedGet_dISPLAY_FOLIO_ON_CHECK_IN(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (68 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int16>(owner, index, owner._dISPLAY_FOLIO_ON_CHECK_IN);
				}
			}
			return owner._dISPLAY_FOLIO_ON_CHECK_IN;
		}
		
		/// <summary>
		/// Writes slot 68, forwarding the old and new nullable values or assigning directly when no
		/// state manager applies.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dISPLAY_FOLIO_ON_CHECK_IN(CONFIGURATION owner, Nullable<System.Int16> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.Int16>(owner, (68 + OpenAccessEnhancedInheritedFieldCount), owner._dISPLAY_FOLIO_ON_CHECK_IN, value);
					return;
				}
			}
			owner._dISPLAY_FOLIO_ON_CHECK_IN = value;
		}
		
		/// <summary>
		/// Reads the string at slot 69. The value is returned as stored, with no path normalisation
		/// or existence check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dOCUMENT_PATH(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (69 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._dOCUMENT_PATH);
				}
			}
			return owner._dOCUMENT_PATH;
		}
		
		/// <summary>
		/// Writes slot 69 through SetStringField. The string is not checked or altered on either
		/// path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dOCUMENT_PATH(CONFIGURATION owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (69 + OpenAccessEnhancedInheritedFieldCount), owner._dOCUMENT_PATH, value);
					return;
				}
			}
			owner._dOCUMENT_PATH = value;
		}
		
		/// <summary>
		/// Reads the Int16? at slot 70 through GetNullableField&lt;Int16&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.Int16> OpenAccessEnhancedGet_eMAIL_INVOICE_AUTOMATICALLY(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (70 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int16>(owner, index, owner._eMAIL_INVOICE_AUTOMATICALLY);
				}
			}
			return owner._eMAIL_INVOICE_AUTOMATICALLY;
		}
		
		/// <summary>
		/// Writes slot 70. A null value and 0 are stored as distinct values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_INVOICE_AUTOMATICALLY(CONFIGURATION owner, Nullable<System.Int16> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.Int16>(owner, (70 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_INVOICE_AUTOMATICALLY, value);
					return;
				}
			}
			owner._eMAIL_INVOICE_AUTOMATICALLY = value;
		}
		
		/// <summary>
		/// Reads the string at slot 71 exactly as any other string field. No transformation is
		/// applied on either the state-manager path or the backing path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_eMAIL_PASSWORD(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (71 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._eMAIL_PASSWORD);
				}
			}
			return owner._eMAIL_PASSWORD;
		}
		
		/// <summary>
		/// Writes slot 71 through SetStringField, or to the backing field directly, with the value
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_PASSWORD(CONFIGURATION owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (71 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_PASSWORD, value);
					return;
				}
			}
			owner._eMAIL_PASSWORD = value;
		}
		
		/// <summary>
		/// The only int? field in this file, read from slot 72 through GetNullableField&lt;int&gt;
		/// rather than the Int16 variant used elsewhere.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_eMAIL_PORT(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (72 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<int>(owner, index, owner._eMAIL_PORT);
				}
			}
			return owner._eMAIL_PORT;
		}
		
		/// <summary>
		/// No range check is made: a value such as 70000 or -1 is stored or forwarded as given, and
		/// null is kept as null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_PORT(CONFIGURATION owner, Nullable<int> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<int>(owner, (72 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_PORT, value);
					return;
				}
			}
			owner._eMAIL_PORT = value;
		}
		
		/// <summary>
		/// Reads the string at slot 73 with the usual loaded-slot test.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_eMAIL_SERVER(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (73 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._eMAIL_SERVER);
				}
			}
			return owner._eMAIL_SERVER;
		}
		
		/// <summary>
		/// Writes slot 73. The value is not validated or parsed on either path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_SERVER(CONFIGURATION owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (73 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_SERVER, value);
					return;
				}
			}
			owner._eMAIL_SERVER = value;
		}
		
		/// <summary>
		/// A non-nullable Int16 at slot 74 read through GetField&lt;Int16&gt;. The backing path
		/// yields 0 rather than null when nothing has been assigned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_eMAIL_SSL_MODE(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (74 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._eMAIL_SSL_MODE);
				}
			}
			return owner._eMAIL_SSL_MODE;
		}
		
		/// <summary>
		/// Writes slot 74 through SetField&lt;Int16&gt;. Any short value is accepted, with no check
		/// against a set of allowed modes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_SSL_MODE(CONFIGURATION owner, System.Int16 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetField<System.Int16>(owner, (74 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_SSL_MODE, value);
					return;
				}
			}
			owner._eMAIL_SSL_MODE = value;
		}
		
		/// <summary>
		/// Unlike slot 74, this field at slot 75 is Int16?, so it uses
		/// GetNullableField&lt;Int16&gt; and can return null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.Int16> OpenAccessEnhancedGet_eMAIL_TLS_MODE(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (75 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.Int16>(owner, index, owner._eMAIL_TLS_MODE);
				}
			}
			return owner._eMAIL_TLS_MODE;
		}
		
		/// <summary>
		/// Writes slot 75. Null is passed through to the state manager or stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_TLS_MODE(CONFIGURATION owner, Nullable<System.Int16> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.Int16>(owner, (75 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_TLS_MODE, value);
					return;
				}
			}
			owner._eMAIL_TLS_MODE = value;
		}
		
		/// <summary>
		/// Reads the string at slot 76 with the same route as the other string getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_eMAIL_USERNAME(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (76 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._eMAIL_USERNAME);
				}
			}
			return owner._eMAIL_USERNAME;
		}
		
		/// <summary>
		/// Writes slot 76 through SetStringField. The value is stored unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eMAIL_USERNAME(CONFIGURATION owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetStringField(owner, (76 + OpenAccessEnhancedInheritedFieldCount), owner._eMAIL_USERNAME, value);
					return;
				}
			}
			owner._eMAIL_USERNAME = value;
		}
		
		/// <summary>
		/// A non-nullable Int16 at slot 77 read through GetField&lt;Int16&gt;. The backing path
		/// defaults to 0 when the field has never been assigned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_eNABLE_INVENTORY_INCLUDE_TAX(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (77 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Int16>(owner, index, owner._eNABLE_INVENTORY_INCLUDE_TAX);
				}
			}
			return owner._eNABLE_INVENTORY_INCLUDE_TAX;
		}
		
		/// <summary>
		/// Writes slot 77. Any short value is accepted, not only 0 or 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eNABLE_INVENTORY_INCLUDE_TAX(CONFIGURATION owner, System.Int16 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetField<System.Int16>(owner, (77 + OpenAccessEnhancedInheritedFieldCount), owner._eNABLE_INVENTORY_INCLUDE_TAX, value);
					return;
				}
			}
			owner._eNABLE_INVENTORY_INCLUDE_TAX = value;
		}
		
		/// <summary>
		/// Reads the DateTime? at slot 78 through GetNullableField&lt;DateTime&gt;. The value is
		/// returned as stored, with no adjustment to its time part or its Kind.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_1(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (78 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_1);
				}
			}
			return owner._eND_CLOSED_DATE_1;
		}
		
		/// <summary>
		/// Writes slot 78. The date is forwarded or stored exactly as given, and null is allowed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_1(CONFIGURATION owner, Nullable<System.DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.DateTime>(owner, (78 + OpenAccessEnhancedInheritedFieldCount), owner._eND_CLOSED_DATE_1, value);
					return;
				}
			}
			owner._eND_CLOSED_DATE_1 = value;
		}
		
		/// <summary>
		/// Reads the DateTime? at slot 79, the highest slot in this file, with the same loaded-slot
		/// test as slot 78.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_2(CONFIGURATION owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (79 + OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_2);
				}
			}
			return owner._eND_CLOSED_DATE_2;
		}
		
		/// <summary>
		/// Writes slot 79. This setter and the one for slot 78 are independent, so no ordering
		/// between the two dates is enforced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_2(CONFIGURATION owner, Nullable<System.DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					sm.SetNullableField<System.DateTime>(owner, (79 + OpenAccessEnhancedInheritedFieldCount), owner._eND_CLOSED_DATE_2, value);
					return;
				}
			}
			owner._eND_CLOSED_DATE_2 = value;
		}
	}
}
