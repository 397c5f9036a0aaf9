/*
 * Static read and write accessors for eighteen persistent MASTER_DETAIL fields: four sub-folio
 * label strings, three nullable Int16 telephone values, four nullable decimal totals, a travel
 * agent string, a nullable Int32 update-by value, two nullable DateTime update values and three
 * user field strings. Each getter and setter takes the owning object as an argument. It uses that
 * object's OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager to choose between calling
 * the Telerik OpenAccess state manager and touching the backing field directly. The state manager
 * identifies each field by a fixed offset from 85 to 102 plus
 * OpenAccessEnhancedInheritedFieldCount, and a getter and its setter must use the same offset.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Belsatra
{
public partial class MASTER_DETAIL : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
/// <summary>
/// Reads sub-folio label A for the owner. EditorBrowsableState.Never hides it from editor
/// completion lists, but it stays public and callable.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_A(MASTER_DETAIL owner)
{
	// Only a positive flag value can lead to the state manager on a read; zero and negative values
	// fall through to the plain field read. The setter tests != 0 instead, so with a negative
	// value reads bypass the state manager while writes still go through it.
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		// Without a state manager there is nothing to load from, so the code drops to the direct
		// field read even when the flags are positive.
		if (stateManager != null)
		{
			// Absolute field number is the local offset 85 plus the count of fields that come
			// before this class. For example, an inherited count of 0 gives 85 and a count of 4
			// gives 89. The setter must use the same sum, or reads and writes would address
			// different fields.
			int id = 85 + OpenAccessEnhancedInheritedFieldCount;
			// Only a field the state manager reports as not loaded is fetched through
			// GetStringField, which also receives the current backing value. Once IsLoaded is
			// true, later reads return the backing field with no further call.
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._sUB_FOLIO_LABEL_A);
		}
	}
	// Reached when the flags are zero or negative, when there is no state manager, or when the
	// field is already loaded.
	return owner._sUB_FOLIO_LABEL_A;
}

/// <summary>
/// Writes sub-folio label A for the owner; it is hidden from completion lists like the getter.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_A(MASTER_DETAIL owner, string value)
{
	// Any non-zero flag value, positive or negative, sends the write to the state manager if one
	// is attached; only zero skips it.
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			// Hands over both the old backing value and the new value under the same field number
			// the getter uses. The method then returns without assigning _sUB_FOLIO_LABEL_A
			// itself, so any update of the field on this path is left to SetStringField.
			stateManager.SetStringField(owner, 85 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_A, value);
			return;
		}
	}
	// Direct assignment, used when the flags are zero or no state manager is attached; no other
	// object is told of the change.
	owner._sUB_FOLIO_LABEL_A = value;
}

/// <summary>
/// Same read path as label A under offset 86, one above label A. With an inherited count of 2, the
/// state manager sees field 88.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_B(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 86 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._sUB_FOLIO_LABEL_B);
		}
	}
	return owner._sUB_FOLIO_LABEL_B;
}

/// <summary>
/// Write counterpart of the label B getter; it must keep offset 86 to stay paired with it.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_B(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 86 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_B, value);
			return;
		}
	}
	owner._sUB_FOLIO_LABEL_B = value;
}

/// <summary>
/// Reads label C under offset 87. String fields use GetStringField, whose third argument is the
/// value currently held in the backing field.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_C(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 87 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._sUB_FOLIO_LABEL_C);
		}
	}
	return owner._sUB_FOLIO_LABEL_C;
}

/// <summary>
/// Writes label C under offset 87. No equality check is made here, so an unchanged value is still
/// passed to SetStringField on the tracked path.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_C(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 87 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_C, value);
			return;
		}
	}
	owner._sUB_FOLIO_LABEL_C = value;
}

/// <summary>
/// Reads label D under offset 88, the last of the four consecutive label offsets 85 to 88.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_D(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 88 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._sUB_FOLIO_LABEL_D);
		}
	}
	return owner._sUB_FOLIO_LABEL_D;
}

/// <summary>
/// Writes label D under offset 88. A null string is passed on or stored as is, since neither path
/// checks for it.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_D(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 88 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_D, value);
			return;
		}
	}
	owner._sUB_FOLIO_LABEL_D = value;
}

/// <summary>
/// First of the nullable Int16 fields, at offset 89. Value-type fields go through GetNullableField,
/// whose type argument must match the backing field's Int16? type.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tELEPHONE_LEVEL(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 89 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Int16>(owner, id, owner._tELEPHONE_LEVEL);
		}
	}
	return owner._tELEPHONE_LEVEL;
}

/// <summary>
/// Writes the telephone level under offset 89 through SetNullableField&lt;Int16&gt;. Null is
/// accepted on both the tracked and the direct path.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tELEPHONE_LEVEL(MASTER_DETAIL owner, System.Nullable<global::System.Int16> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Int16>(owner, 89 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_LEVEL, value);
			return;
		}
	}
	owner._tELEPHONE_LEVEL = value;
}

/// <summary>
/// Reads telephone messages under offset 90, on the same nullable Int16 path as the telephone
/// level.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tELEPHONE_MESSAGES(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 90 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Int16>(owner, id, owner._tELEPHONE_MESSAGES);
		}
	}
	return owner._tELEPHONE_MESSAGES;
}

/// <summary>
/// Writes telephone messages under offset 90; it returns straight after the state manager call, as
/// every setter here does.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tELEPHONE_MESSAGES(MASTER_DETAIL owner, System.Nullable<global::System.Int16> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Int16>(owner, 90 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_MESSAGES, value);
			return;
		}
	}
	owner._tELEPHONE_MESSAGES = value;
}

/// <summary>
/// Reads the telephone rate under offset 91, the last of the three Int16 fields at offsets 89 to
/// 91.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tELEPHONE_RATE(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 91 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Int16>(owner, id, owner._tELEPHONE_RATE);
		}
	}
	return owner._tELEPHONE_RATE;
}

/// <summary>
/// Writes the telephone rate under offset 91. Changing the field's type would also mean changing
/// the type argument here and in the getter.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tELEPHONE_RATE(MASTER_DETAIL owner, System.Nullable<global::System.Int16> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Int16>(owner, 91 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_RATE, value);
			return;
		}
	}
	owner._tELEPHONE_RATE = value;
}

/// <summary>
/// First of four nullable decimal totals, at offsets 92 to 95, read through
/// GetNullableField&lt;Decimal&gt;.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Decimal> OpenAccessEnhancedGet_tOTAL_AMOUNT_A(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 92 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Decimal>(owner, id, owner._tOTAL_AMOUNT_A);
		}
	}
	return owner._tOTAL_AMOUNT_A;
}

/// <summary>
/// Writes total A under offset 92. The old and new values are both passed as nullable decimals, so
/// a total is cleared by passing null.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tOTAL_AMOUNT_A(MASTER_DETAIL owner, System.Nullable<global::System.Decimal> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Decimal>(owner, 92 + OpenAccessEnhancedInheritedFieldCount, owner._tOTAL_AMOUNT_A, value);
			return;
		}
	}
	owner._tOTAL_AMOUNT_A = value;
}

/// <summary>
/// Reads total B under offset 93, on the same decimal path as total A.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Decimal> OpenAccessEnhancedGet_tOTAL_AMOUNT_B(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 93 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Decimal>(owner, id, owner._tOTAL_AMOUNT_B);
		}
	}
	return owner._tOTAL_AMOUNT_B;
}

/// <summary>
/// Writes total B under offset 93; the tracked path and the direct path both take the value
/// unchanged.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tOTAL_AMOUNT_B(MASTER_DETAIL owner, System.Nullable<global::System.Decimal> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Decimal>(owner, 93 + OpenAccessEnhancedInheritedFieldCount, owner._tOTAL_AMOUNT_B, value);
			return;
		}
	}
	owner._tOTAL_AMOUNT_B = value;
}

/// <summary>
/// Reads total C under offset 94; a loaded field skips the GetNullableField call.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Decimal> OpenAccessEnhancedGet_tOTAL_AMOUNT_C(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 94 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Decimal>(owner, id, owner._tOTAL_AMOUNT_C);
		}
	}
	return owner._tOTAL_AMOUNT_C;
}

/// <summary>
/// Writes total C under offset 94 through SetNullableField&lt;Decimal&gt;.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tOTAL_AMOUNT_C(MASTER_DETAIL owner, System.Nullable<global::System.Decimal> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Decimal>(owner, 94 + OpenAccessEnhancedInheritedFieldCount, owner._tOTAL_AMOUNT_C, value);
			return;
		}
	}
	owner._tOTAL_AMOUNT_C = value;
}

/// <summary>
/// Reads total D under offset 95, the last decimal total.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Decimal> OpenAccessEnhancedGet_tOTAL_AMOUNT_D(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 95 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Decimal>(owner, id, owner._tOTAL_AMOUNT_D);
		}
	}
	return owner._tOTAL_AMOUNT_D;
}

/// <summary>
/// Writes total D under offset 95; if there is no state manager, the backing field is set directly.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tOTAL_AMOUNT_D(MASTER_DETAIL owner, System.Nullable<global::System.Decimal> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Decimal>(owner, 95 + OpenAccessEnhancedInheritedFieldCount, owner._tOTAL_AMOUNT_D, value);
			return;
		}
	}
	owner._tOTAL_AMOUNT_D = value;
}

/// <summary>
/// Reads the travel agent under offset 96, returning to the string path after the decimal totals.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_tRAVEL_AGENT(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 96 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._tRAVEL_AGENT);
		}
	}
	return owner._tRAVEL_AGENT;
}

/// <summary>
/// Writes the travel agent under offset 96 through SetStringField when the flags are non-zero and a
/// state manager exists.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tRAVEL_AGENT(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 96 + OpenAccessEnhancedInheritedFieldCount, owner._tRAVEL_AGENT, value);
			return;
		}
	}
	owner._tRAVEL_AGENT = value;
}

/// <summary>
/// Reads update-by under offset 97; it is the only nullable Int32 field in this set, so its type
/// argument is Int32.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.Int32> OpenAccessEnhancedGet_uPDATE_BY(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 97 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.Int32>(owner, id, owner._uPDATE_BY);
		}
	}
	return owner._uPDATE_BY;
}

/// <summary>
/// Writes update-by under offset 97 with SetNullableField&lt;Int32&gt;, which matches the getter's
/// type.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_uPDATE_BY(MASTER_DETAIL owner, System.Nullable<global::System.Int32> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.Int32>(owner, 97 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
			return;
		}
	}
	owner._uPDATE_BY = value;
}

/// <summary>
/// Reads the update date under offset 98 through GetNullableField&lt;DateTime&gt;. The update time
/// at offset 99 uses the same type.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 98 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.DateTime>(owner, id, owner._uPDATE_DATE);
		}
	}
	return owner._uPDATE_DATE;
}

/// <summary>
/// Writes the update date under offset 98; any DateTime value or null is passed through without
/// checks.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_uPDATE_DATE(MASTER_DETAIL owner, System.Nullable<global::System.DateTime> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.DateTime>(owner, 98 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
			return;
		}
	}
	owner._uPDATE_DATE = value;
}

/// <summary>
/// Reads the update time under offset 99, on the same DateTime path as the update date.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 99 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetNullableField<global::System.DateTime>(owner, id, owner._uPDATE_TIME);
		}
	}
	return owner._uPDATE_TIME;
}

/// <summary>
/// Writes the update time under offset 99; if it goes through the state manager, this method does
/// not assign the backing field.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_uPDATE_TIME(MASTER_DETAIL owner, System.Nullable<global::System.DateTime> value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetNullableField<global::System.DateTime>(owner, 99 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
			return;
		}
	}
	owner._uPDATE_TIME = value;
}

/// <summary>
/// Reads user field 1 under offset 100; the three user fields take the consecutive offsets 100 to
/// 102.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_uSER_FIELD_1(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 100 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._uSER_FIELD_1);
		}
	}
	return owner._uSER_FIELD_1;
}

/// <summary>
/// Writes user field 1 under offset 100 on the string path.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_uSER_FIELD_1(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 100 + OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_1, value);
			return;
		}
	}
	owner._uSER_FIELD_1 = value;
}

/// <summary>
/// Reads user field 2 under offset 101.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_uSER_FIELD_2(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 101 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._uSER_FIELD_2);
		}
	}
	return owner._uSER_FIELD_2;
}

/// <summary>
/// Writes user field 2 under offset 101, paired with the getter above.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_uSER_FIELD_2(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 101 + OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_2, value);
			return;
		}
	}
	owner._uSER_FIELD_2 = value;
}

/// <summary>
/// Reads user field 3 under offset 102, the highest offset in this set. With an inherited count of
/// 5, the state manager sees 107.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_uSER_FIELD_3(MASTER_DETAIL owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int id = 102 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, id))
				return stateManager.GetStringField(owner, id, owner._uSER_FIELD_3);
		}
	}
	return owner._uSER_FIELD_3;
}

/// <summary>
/// Writes user field 3 under offset 102, following the same non-zero flag rule as every setter
/// here.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_uSER_FIELD_3(MASTER_DETAIL owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 102 + OpenAccessEnhancedInheritedFieldCount, owner._uSER_FIELD_3, value);
			return;
		}
	}
	// Fallback write, reached when the flags are zero or no state manager is attached.
	owner._uSER_FIELD_3 = value;
}

}

}
