/*
 * Gives the persistent CONFIGURATION class static read and write accessors for three groups of
 * columns: nullable short values under the REQ_RESERVE_BQ and SIZE names, and strings under the
 * TITLE names. Every accessor takes the entity as an argument and chooses between the private
 * backing field and the OpenAccess state manager attached to that entity. A reader asks the
 * manager only when the flags are positive, a manager exists and the field's slot is reported as
 * not loaded; otherwise it returns the backing field. A writer hands old and new values to the
 * manager when one is attached and the flags are nonzero. Slot numbers are a fixed offset plus
 * OpenAccessEnhancedInheritedFieldCount, spanning 255 to 272 here.
 */
namespace Belsatra 
{
	using System;
	using System.ComponentModel;
	using global::Telerik.OpenAccess;
	using global::Telerik.OpenAccess.Metadata;
	using global::Telerik.OpenAccess.Data.Common;
	using global::Telerik.OpenAccess.Metadata.Fluent;
	using global::Telerik.OpenAccess.Metadata.Fluent.Advanced;


#pragma warning disable 1591

	public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Persistence Members

		/// <summary>
		/// Reads _uSER_FIELD_SIZE_1 through slot 261 plus the inherited field count. The read goes
		/// to the manager only when OpenAccessEnhancedFlags is positive, a state manager is
		/// attached and IsLoaded reports the slot as unloaded. The current backing value is passed
		/// along and the manager's result is returned. In every other case the backing field is
		/// returned directly, so a stored null comes back as null. A null instance throws
		/// NullReferenceException at the flags check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_1(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (261 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_1); } } return instance._uSER_FIELD_SIZE_1; }
		/// <summary>
		/// Writes _uSER_FIELD_SIZE_1. Unlike the getter, this tests flags != 0, so a negative flag
		/// value still routes writes through the state manager. When a manager exists, it receives
		/// the instance, slot 261 plus the inherited count, the old backing value and the new
		/// value. The method then returns without assigning the field itself; a direct assignment
		/// happens only with zero flags or no manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_1(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (261 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_1, value); return; } } instance._uSER_FIELD_SIZE_1 = value; }
		/// <summary>
		/// Same read path as SIZE_1, at slot 262. Worked example: with
		/// OpenAccessEnhancedInheritedFieldCount at 0 the slot is 262, and if that count were 5 it
		/// would be 267. The literal is therefore an offset added to that count, not a final index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_2(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (262 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_2); } } return instance._uSER_FIELD_SIZE_2; }
		/// <summary>
		/// Uses the same slot, 262, as the getter above. Reads and writes of this field therefore
		/// address one entry in the state manager; giving them different numbers would split load
		/// state and stored value across two slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_2(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (262 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_2, value); return; } } instance._uSER_FIELD_SIZE_2 = value; }
		/// <summary>
		/// Reader for SIZE_3 at slot 263. The IsLoaded check is evaluated on each call that reaches
		/// it, so once the manager reports the slot as loaded, later reads skip the manager and
		/// return the backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_3(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (263 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_3); } } return instance._uSER_FIELD_SIZE_3; }
		/// <summary>
		/// Writer for SIZE_3 at slot 263. The old value is read straight from _uSER_FIELD_SIZE_3
		/// rather than through the getter, so it is the backing field's content even if the slot
		/// has not been loaded yet.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_3(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (263 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_3, value); return; } } instance._uSER_FIELD_SIZE_3 = value; }
		/// <summary>
		/// Reader for SIZE_4 at slot 264. The value is a Nullable&lt;short&gt;, so any stored
		/// number lies between -32768 and 32767, and null is a distinct value returned as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_4(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (264 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_4); } } return instance._uSER_FIELD_SIZE_4; }
		/// <summary>
		/// Writer for SIZE_4 at slot 264. A null value is accepted and either handed to the manager
		/// or stored directly; nothing here validates the range or sign of the new value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_4(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (264 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_4, value); return; } } instance._uSER_FIELD_SIZE_4 = value; }
		/// <summary>
		/// Reader for SIZE_5 at slot 265. With zero flags this behaves as a plain field read, so
		/// the result can differ from what a manager-backed read would supply for an unloaded slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_5(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (265 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_5); } } return instance._uSER_FIELD_SIZE_5; }
		/// <summary>
		/// Writer for SIZE_5 at slot 265. The early return after SetNullableField means
		/// _uSER_FIELD_SIZE_5 is not assigned by this method on the managed path. Any change to the
		/// field then depends on the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_5(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (265 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_5, value); return; } } instance._uSER_FIELD_SIZE_5 = value; }
		/// <summary>
		/// Reader for SIZE_6 at slot 266. The slot is computed once into fieldcount and reused for
		/// both IsLoaded and GetNullableField, so the check and the fetch refer to the same slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_6(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (266 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_6); } } return instance._uSER_FIELD_SIZE_6; }
		/// <summary>
		/// Writer for SIZE_6 at slot 266. The same value is written to the field directly whenever
		/// OpenAccessEnhancedStateManager is null, even if the flags are nonzero.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_6(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (266 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_6, value); return; } } instance._uSER_FIELD_SIZE_6 = value; }
		/// <summary>
		/// Reader for SIZE_7 at slot 267. A flags value of zero or below skips the state manager
		/// lookup entirely and returns _uSER_FIELD_SIZE_7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_7(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (267 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_7); } } return instance._uSER_FIELD_SIZE_7; }
		/// <summary>
		/// Writer for SIZE_7 at slot 267. It follows the same rule as the other setters: a nonzero
		/// flag and an attached manager send the write there. Otherwise the backing field is
		/// assigned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_7(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (267 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_7, value); return; } } instance._uSER_FIELD_SIZE_7 = value; }
		/// <summary>
		/// Reader for SIZE_8 at slot 268, the last of the eight SIZE slots that run consecutively
		/// from 261.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_SIZE_8(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (268 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_SIZE_8); } } return instance._uSER_FIELD_SIZE_8; }
		/// <summary>
		/// Writer for SIZE_8 at slot 268. The TITLE accessors start at the next slot, 269, so the
		/// SIZE and TITLE numbers do not overlap.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_SIZE_8(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (268 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_SIZE_8, value); return; } } instance._uSER_FIELD_SIZE_8 = value; }
		/// <summary>
		/// Reads the string _uSER_FIELD_TITLE_1 at slot 269. It uses the string-specific
		/// GetStringField instead of the generic nullable call, but the control flow is the same:
		/// positive flags, an attached manager and an unloaded slot send the read to the manager.
		/// Otherwise a null or empty string is returned from the field unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_TITLE_1(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (269 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetStringField(instance, fieldcount, instance._uSER_FIELD_TITLE_1); } } return instance._uSER_FIELD_TITLE_1; }
		/// <summary>
		/// Writes TITLE_1 at slot 269 through SetStringField with the old and new strings. Nothing
		/// here checks length or null, so any string, including null, reaches either the manager or
		/// the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_TITLE_1(CONFIGURATION instance, string value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetStringField(instance, (269 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_TITLE_1, value); return; } } instance._uSER_FIELD_TITLE_1 = value; }
		/// <summary>
		/// Reader for TITLE_2 at slot 270, following the TITLE_1 pattern with GetStringField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_TITLE_2(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (270 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetStringField(instance, fieldcount, instance._uSER_FIELD_TITLE_2); } } return instance._uSER_FIELD_TITLE_2; }
		/// <summary>
		/// Writer for TITLE_2 at slot 270. The old string comes from _uSER_FIELD_TITLE_2 directly
		/// and is passed alongside the new value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_TITLE_2(CONFIGURATION instance, string value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetStringField(instance, (270 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_TITLE_2, value); return; } } instance._uSER_FIELD_TITLE_2 = value; }
		/// <summary>
		/// Reader for TITLE_3 at slot 271. A loaded slot or a zero flag returns the backing string
		/// without calling the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_TITLE_3(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (271 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetStringField(instance, fieldcount, instance._uSER_FIELD_TITLE_3); } } return instance._uSER_FIELD_TITLE_3; }
		/// <summary>
		/// Writer for TITLE_3 at slot 271. The direct assignment at the end is reached only when no
		/// manager handled the write.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_TITLE_3(CONFIGURATION instance, string value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetStringField(instance, (271 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_TITLE_3, value); return; } } instance._uSER_FIELD_TITLE_3 = value; }
		/// <summary>
		/// Reader for TITLE_4 at slot 272, the highest slot used by these accessors.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_uSER_FIELD_TITLE_4(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (272 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetStringField(instance, fieldcount, instance._uSER_FIELD_TITLE_4); } } return instance._uSER_FIELD_TITLE_4; }
		/// <summary>
		/// Writer for TITLE_4 at slot 272. It must keep the same offset as its getter so that the
		/// manager's load state and value refer to one field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_TITLE_4(CONFIGURATION instance, string value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetStringField(instance, (272 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_TITLE_4, value); return; } } instance._uSER_FIELD_TITLE_4 = value; }
		/// <summary>
		/// Writes REQ_RESERVE_BQ_3 at slot 255, the lowest offset among these accessors. The BQ
		/// slots then rise by one per suffix up to 260 for BQ_8. With
		/// OpenAccessEnhancedInheritedFieldCount at 2, for example, this write targets slot 257.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_3(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (255 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_REQ_RESERVE_BQ_3, value); return; } } instance._uSER_FIELD_REQ_RESERVE_BQ_3 = value; }
		/// <summary>
		/// Reader for REQ_RESERVE_BQ_4 at slot 256. As with the other nullable getters, the manager
		/// is consulted only for an unloaded slot when the flags are positive and a manager is
		/// present.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_4(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (256 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_REQ_RESERVE_BQ_4); } } return instance._uSER_FIELD_REQ_RESERVE_BQ_4; }
		/// <summary>
		/// Writer for REQ_RESERVE_BQ_4 at slot 256. A negative flag still takes the manager path
		/// here, while the matching getter would read the field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_4(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (256 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_REQ_RESERVE_BQ_4, value); return; } } instance._uSER_FIELD_REQ_RESERVE_BQ_4 = value; }
		/// <summary>
		/// Reader for REQ_RESERVE_BQ_5 at slot 257. The backing value passed to GetNullableField is
		/// whatever the field currently holds, possibly null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_5(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (257 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_REQ_RESERVE_BQ_5); } } return instance._uSER_FIELD_REQ_RESERVE_BQ_5; }
		/// <summary>
		/// Writer for REQ_RESERVE_BQ_5 at slot 257. On the managed path the method returns right
		/// after SetNullableField, so the local field is not assigned here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_5(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (257 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_REQ_RESERVE_BQ_5, value); return; } } instance._uSER_FIELD_REQ_RESERVE_BQ_5 = value; }
		/// <summary>
		/// Reader for REQ_RESERVE_BQ_6 at slot 258, using the same computed fieldcount for the load
		/// check and the fetch.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_6(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (258 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_REQ_RESERVE_BQ_6); } } return instance._uSER_FIELD_REQ_RESERVE_BQ_6; }
		/// <summary>
		/// Writer for REQ_RESERVE_BQ_6 at slot 258. A null new value is passed through unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_6(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (258 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_REQ_RESERVE_BQ_6, value); return; } } instance._uSER_FIELD_REQ_RESERVE_BQ_6 = value; }
		/// <summary>
		/// Reader for REQ_RESERVE_BQ_7 at slot 259. With zero flags or no manager it returns
		/// _uSER_FIELD_REQ_RESERVE_BQ_7 as stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_7(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (259 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_REQ_RESERVE_BQ_7); } } return instance._uSER_FIELD_REQ_RESERVE_BQ_7; }
		/// <summary>
		/// Writer for REQ_RESERVE_BQ_7 at slot 259, delegating to SetNullableField&lt;short&gt;
		/// when the flags are nonzero and a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_7(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (259 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_REQ_RESERVE_BQ_7, value); return; } } instance._uSER_FIELD_REQ_RESERVE_BQ_7 = value; }
		/// <summary>
		/// Reader for REQ_RESERVE_BQ_8 at slot 260, directly below SIZE_1's 261. The two ranges
		/// must stay distinct so that each field keeps its own slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_8(CONFIGURATION instance) { if (instance.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldcount = (260 + OpenAccessEnhancedInheritedFieldCount); if (!stateManager.IsLoaded(instance, fieldcount)) return stateManager.GetNullableField<short>(instance, fieldcount, instance._uSER_FIELD_REQ_RESERVE_BQ_8); } } return instance._uSER_FIELD_REQ_RESERVE_BQ_8; }
		/// <summary>
		/// Writer for REQ_RESERVE_BQ_8 at slot 260. It passes the old backing value and the new one
		/// to the manager, or assigns the field directly when the flags are zero or no manager is
		/// present.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_8(CONFIGURATION instance, Nullable<short> value) { if (instance.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetNullableField<short>(instance, (260 + OpenAccessEnhancedInheritedFieldCount), instance._uSER_FIELD_REQ_RESERVE_BQ_8, value); return; } } instance._uSER_FIELD_REQ_RESERVE_BQ_8 = value; }

		#endregion
	} 
#pragma warning restore 1591
}
