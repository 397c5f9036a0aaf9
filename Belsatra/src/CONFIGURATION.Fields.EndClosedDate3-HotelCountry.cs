/*
 * Reads and writes of CONFIGURATION's persistent fields go through static accessor pairs that use
 * a Telerik OpenAccess state manager when one is attached and the plain backing field otherwise. A
 * getter returns the backing field unless OpenAccessEnhancedFlags is positive and a state manager
 * exists; in that case, if the field's slot is not yet loaded, the state manager supplies the
 * value. A setter assigns the field directly when the flags are zero or no state manager exists.
 * Otherwise it passes the old and new values to the state manager and does not assign the field
 * itself. Each field has a fixed slot, 80 through 97 in the order shown, offset by
 * OpenAccessEnhancedInheritedFieldCount, and a field's getter and setter must use the same slot.
 * The helper each accessor calls matches the field's type: nullable value types, plain short, or
 * string.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI;

#pragma warning disable 1591

namespace Belsatra
{
	public partial class CONFIGURATION
	{
        #region Properties

		/// <summary>
		/// The EditorBrowsable attribute hides this from IntelliSense. It is static and takes the
		/// instance as a parameter, so owner must be non-null or the first member access throws a
		/// NullReferenceException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_3(CONFIGURATION owner)
        {
            // A flags value of zero or below skips the state manager and returns the in-memory
            // backing field, so flags of 0 and -1 both end here.
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._eND_CLOSED_DATE_3;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // A positive flags value is not enough on its own; with no state manager attached
            // there is nothing to load from, so the field is returned as it is.
            if (sm == null) return owner._eND_CLOSED_DATE_3;
            // The slot is the field's own position plus the number of fields declared by base
            // classes, so with an inherited count of 0 this is slot 80, and with 3 it is 83.
            int index = 80+OpenAccessEnhancedInheritedFieldCount;
            // Only an unloaded slot goes to the state manager, which receives the current field
            // value as the third argument. Once IsLoaded reports true, the backing field is
            // returned without another call.
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_3);
			// This is reached only when the slot is already loaded.
			return owner._eND_CLOSED_DATE_3;
		}

		/// <summary>
		/// This is the counterpart of the getter above for the same slot. It assigns the field only
		/// in the two direct cases; otherwise it leaves the write to the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_3(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            // The getter bypasses on flags <= 0, but here only exactly zero takes the shortcut, so
            // a negative flags value falls through to the state manager check below.
            if (owner.OpenAccessEnhancedFlags == 0) { owner._eND_CLOSED_DATE_3 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // Without a state manager no change tracking can happen, so the value goes straight
            // into the backing field.
            if (sm == null) { owner._eND_CLOSED_DATE_3 = value; return; }
            // The call gets the current field value, the new value, and the same
            // 80-plus-inherited-count slot the getter reads. Changing the offset in only one of
            // the two accessors would make reads and writes address different slots.
            sm.SetNullableField<System.DateTime>(owner, 80+OpenAccessEnhancedInheritedFieldCount, owner._eND_CLOSED_DATE_3, value);
		}

		/// <summary>
		/// This uses the same read pattern one slot higher, 81 plus the inherited count; close
		/// dates 3 through 8 take the consecutive slots 80 to 85.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._eND_CLOSED_DATE_4;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._eND_CLOSED_DATE_4;
            int index = 81+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_4);
			return owner._eND_CLOSED_DATE_4;
		}

		/// <summary>
		/// This writes slot 81, matching OpenAccessEnhancedGet_eND_CLOSED_DATE_4. A null value is
		/// passed to SetNullableField unchanged rather than rejected.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_4(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._eND_CLOSED_DATE_4 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._eND_CLOSED_DATE_4 = value; return; }
            sm.SetNullableField<System.DateTime>(owner, 81+OpenAccessEnhancedInheritedFieldCount, owner._eND_CLOSED_DATE_4, value);
		}

		/// <summary>
		/// This reads slot 82. With an inherited count of 2 the state manager sees index 84, the
		/// same number date 7 would use with a count of 0, so a slot number only identifies a field
		/// together with the inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_5(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._eND_CLOSED_DATE_5;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._eND_CLOSED_DATE_5;
            int index = 82+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_5);
			return owner._eND_CLOSED_DATE_5;
		}

		/// <summary>
		/// This writes slot 82. The old value is read from the backing field before the call, so
		/// the state manager sees what was held immediately before this set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_5(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._eND_CLOSED_DATE_5 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._eND_CLOSED_DATE_5 = value; return; }
            sm.SetNullableField<System.DateTime>(owner, 82+OpenAccessEnhancedInheritedFieldCount, owner._eND_CLOSED_DATE_5, value);
		}

		/// <summary>
		/// Close date 6 is slot 83 for both reading and writing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_6(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._eND_CLOSED_DATE_6;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._eND_CLOSED_DATE_6;
            int index = 83+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_6);
			return owner._eND_CLOSED_DATE_6;
		}

		/// <summary>
		/// The shortcut condition is again exactly zero flags, not zero or below as in the getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_6(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._eND_CLOSED_DATE_6 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._eND_CLOSED_DATE_6 = value; return; }
            sm.SetNullableField<System.DateTime>(owner, 83+OpenAccessEnhancedInheritedFieldCount, owner._eND_CLOSED_DATE_6, value);
		}

		/// <summary>
		/// Close date 7 is slot 84; its IsLoaded check decides between asking the state manager and
		/// returning the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_7(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._eND_CLOSED_DATE_7;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._eND_CLOSED_DATE_7;
            int index = 84+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_7);
			return owner._eND_CLOSED_DATE_7;
		}

		/// <summary>
		/// This writes slot 84 through SetNullableField&lt;DateTime&gt;, keeping the
		/// Nullable&lt;DateTime&gt; type the getter reads.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_7(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._eND_CLOSED_DATE_7 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._eND_CLOSED_DATE_7 = value; return; }
            sm.SetNullableField<System.DateTime>(owner, 84+OpenAccessEnhancedInheritedFieldCount, owner._eND_CLOSED_DATE_7, value);
		}

		/// <summary>
		/// Close date 8 is slot 85, the last of the nullable DateTime fields here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_CLOSED_DATE_8(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._eND_CLOSED_DATE_8;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._eND_CLOSED_DATE_8;
            int index = 85+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<System.DateTime>(owner, index, owner._eND_CLOSED_DATE_8);
			return owner._eND_CLOSED_DATE_8;
		}

		/// <summary>
		/// This writes slot 85; the next slot, 86, belongs to a field of a different type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_CLOSED_DATE_8(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._eND_CLOSED_DATE_8 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._eND_CLOSED_DATE_8 = value; return; }
            sm.SetNullableField<System.DateTime>(owner, 85+OpenAccessEnhancedInheritedFieldCount, owner._eND_CLOSED_DATE_8, value);
		}

		/// <summary>
		/// This field is a plain short, so it uses GetField&lt;short&gt; instead of the nullable
		/// helper, and the result can never be null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_gET_CREDIT_CARD_FOR_DESK_FOLIO(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._gET_CREDIT_CARD_FOR_DESK_FOLIO;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._gET_CREDIT_CARD_FOR_DESK_FOLIO;
            int index = 86+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetField<short>(owner, index, owner._gET_CREDIT_CARD_FOR_DESK_FOLIO);
			return owner._gET_CREDIT_CARD_FOR_DESK_FOLIO;
		}

		/// <summary>
		/// This writes slot 86. SetField&lt;short&gt; receives both the old and the new short, so a
		/// value of 0 is passed like any other value rather than treated as absent.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gET_CREDIT_CARD_FOR_DESK_FOLIO(CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._gET_CREDIT_CARD_FOR_DESK_FOLIO = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._gET_CREDIT_CARD_FOR_DESK_FOLIO = value; return; }
            sm.SetField<short>(owner, 86+OpenAccessEnhancedInheritedFieldCount, owner._gET_CREDIT_CARD_FOR_DESK_FOLIO, value);
		}

		/// <summary>
		/// This reads a nullable int from slot 87 with GetNullableField&lt;int&gt;. A stored null
		/// is a valid result and is returned unchanged on the direct paths.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_gL_CURRENCY_CODE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._gL_CURRENCY_CODE;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._gL_CURRENCY_CODE;
            int index = 87+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<int>(owner, index, owner._gL_CURRENCY_CODE);
			return owner._gL_CURRENCY_CODE;
		}

		/// <summary>
		/// This writes slot 87; the value's type must stay Nullable&lt;int&gt; to match the
		/// getter's helper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gL_CURRENCY_CODE(CONFIGURATION owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._gL_CURRENCY_CODE = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._gL_CURRENCY_CODE = value; return; }
            sm.SetNullableField<int>(owner, 87+OpenAccessEnhancedInheritedFieldCount, owner._gL_CURRENCY_CODE, value);
		}

		/// <summary>
		/// This reads a nullable int from slot 88 with the same flags, state manager and IsLoaded
		/// fallback.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_gL_TRAVEL_AGENT_CURRENCY_CODE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._gL_TRAVEL_AGENT_CURRENCY_CODE;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._gL_TRAVEL_AGENT_CURRENCY_CODE;
            int index = 88+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<int>(owner, index, owner._gL_TRAVEL_AGENT_CURRENCY_CODE);
			return owner._gL_TRAVEL_AGENT_CURRENCY_CODE;
		}

		/// <summary>
		/// This writes slot 88 with the old and new nullable ints.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gL_TRAVEL_AGENT_CURRENCY_CODE(CONFIGURATION owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._gL_TRAVEL_AGENT_CURRENCY_CODE = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._gL_TRAVEL_AGENT_CURRENCY_CODE = value; return; }
            sm.SetNullableField<int>(owner, 88+OpenAccessEnhancedInheritedFieldCount, owner._gL_TRAVEL_AGENT_CURRENCY_CODE, value);
		}

		/// <summary>
		/// This plain short uses slot 89 and GetField&lt;short&gt;, like the short at slot 86.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_gROUP_RATE_PRIORITY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._gROUP_RATE_PRIORITY;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._gROUP_RATE_PRIORITY;
            int index = 89+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetField<short>(owner, index, owner._gROUP_RATE_PRIORITY);
			return owner._gROUP_RATE_PRIORITY;
		}

		/// <summary>
		/// This writes slot 89 with SetField&lt;short&gt;. Both accessors for this field must use
		/// the non-nullable helpers because the field is not nullable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gROUP_RATE_PRIORITY(CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._gROUP_RATE_PRIORITY = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._gROUP_RATE_PRIORITY = value; return; }
            sm.SetField<short>(owner, 89+OpenAccessEnhancedInheritedFieldCount, owner._gROUP_RATE_PRIORITY, value);
		}

		/// <summary>
		/// The font accessors take slots 90 to 93: colour and style as nullable int, size as
		/// nullable short, typeface as string. Each must keep the helper that matches its field
		/// type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_belsaTra_FONT_COLOUR(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._belsaTra_FONT_COLOUR;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._belsaTra_FONT_COLOUR;
            int index = 90+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<int>(owner, index, owner._belsaTra_FONT_COLOUR);
			return owner._belsaTra_FONT_COLOUR;
		}

		/// <summary>
		/// This writes slot 90; passing null clears the colour through the state manager when one
		/// is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_FONT_COLOUR(CONFIGURATION owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._belsaTra_FONT_COLOUR = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._belsaTra_FONT_COLOUR = value; return; }
            sm.SetNullableField<int>(owner, 90+OpenAccessEnhancedInheritedFieldCount, owner._belsaTra_FONT_COLOUR, value);
		}

		/// <summary>
		/// Slot 91 uses GetNullableField&lt;short&gt;, the only nullable short among these fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_belsaTra_FONT_SIZE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._belsaTra_FONT_SIZE;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._belsaTra_FONT_SIZE;
            int index = 91+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<short>(owner, index, owner._belsaTra_FONT_SIZE);
			return owner._belsaTra_FONT_SIZE;
		}

		/// <summary>
		/// This writes slot 91. The short type argument must match the getter, or reads and writes
		/// would use different helper types for one slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_FONT_SIZE(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._belsaTra_FONT_SIZE = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._belsaTra_FONT_SIZE = value; return; }
            sm.SetNullableField<short>(owner, 91+OpenAccessEnhancedInheritedFieldCount, owner._belsaTra_FONT_SIZE, value);
		}

		/// <summary>
		/// Font style reads slot 92 as a nullable int.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_belsaTra_FONT_STYLE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._belsaTra_FONT_STYLE;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._belsaTra_FONT_STYLE;
            int index = 92+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetNullableField<int>(owner, index, owner._belsaTra_FONT_STYLE);
			return owner._belsaTra_FONT_STYLE;
		}

		/// <summary>
		/// This writes slot 92 with the old and new nullable ints.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_FONT_STYLE(CONFIGURATION owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._belsaTra_FONT_STYLE = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._belsaTra_FONT_STYLE = value; return; }
            sm.SetNullableField<int>(owner, 92+OpenAccessEnhancedInheritedFieldCount, owner._belsaTra_FONT_STYLE, value);
		}

		/// <summary>
		/// String fields use GetStringField, which takes no type argument. This one is slot 93, the
		/// last of the font group.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_belsaTra_FONT_TYPEFACE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._belsaTra_FONT_TYPEFACE;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._belsaTra_FONT_TYPEFACE;
            int index = 93+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetStringField(owner, index, owner._belsaTra_FONT_TYPEFACE);
			return owner._belsaTra_FONT_TYPEFACE;
		}

		/// <summary>
		/// This writes slot 93. Null and empty strings are both passed to SetStringField without
		/// any check here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTra_FONT_TYPEFACE(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._belsaTra_FONT_TYPEFACE = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._belsaTra_FONT_TYPEFACE = value; return; }
            sm.SetStringField(owner, 93+OpenAccessEnhancedInheritedFieldCount, owner._belsaTra_FONT_TYPEFACE, value);
		}

		/// <summary>
		/// The address, city and country strings take slots 94 to 97, continuing the single
		/// numbering that starts at 80.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_ADDRESS_1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._hOTEL_ADDRESS_1;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._hOTEL_ADDRESS_1;
            int index = 94+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetStringField(owner, index, owner._hOTEL_ADDRESS_1);
			return owner._hOTEL_ADDRESS_1;
		}

		/// <summary>
		/// This writes slot 94 through SetStringField; on the direct paths the string reference is
		/// stored as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_ADDRESS_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._hOTEL_ADDRESS_1 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._hOTEL_ADDRESS_1 = value; return; }
            sm.SetStringField(owner, 94+OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_ADDRESS_1, value);
		}

		/// <summary>
		/// The second address line reads slot 95, one above the first line.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_ADDRESS_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._hOTEL_ADDRESS_2;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._hOTEL_ADDRESS_2;
            int index = 95+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetStringField(owner, index, owner._hOTEL_ADDRESS_2);
			return owner._hOTEL_ADDRESS_2;
		}

		/// <summary>
		/// This writes slot 95, matching the getter's index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_ADDRESS_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._hOTEL_ADDRESS_2 = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._hOTEL_ADDRESS_2 = value; return; }
            sm.SetStringField(owner, 95+OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_ADDRESS_2, value);
		}

		/// <summary>
		/// City reads slot 96 with the same three-step fallback: flags, then whether a state
		/// manager exists, then IsLoaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_CITY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._hOTEL_CITY;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._hOTEL_CITY;
            int index = 96+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetStringField(owner, index, owner._hOTEL_CITY);
			return owner._hOTEL_CITY;
		}

		/// <summary>
		/// This writes slot 96; the zero-flags and null state manager cases both assign the backing
		/// field and return.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_CITY(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0) { owner._hOTEL_CITY = value; return; }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) { owner._hOTEL_CITY = value; return; }
            sm.SetStringField(owner, 96+OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_CITY, value);
		}

		/// <summary>
		/// Country reads slot 97 through GetStringField when the slot is not loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_COUNTRY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner._hOTEL_COUNTRY;
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm == null) return owner._hOTEL_COUNTRY;
            // This is 97 plus the inherited count, so with an inherited count of 0 the state
            // manager is asked about index 97.
            int index = 97+OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
                return sm.GetStringField(owner, index, owner._hOTEL_COUNTRY);
			// With the slot loaded, the field is returned without asking the state manager again.
			return owner._hOTEL_COUNTRY;
		}

		#endregion
	}
}

#pragma warning restore 1591
