/*
 * Static accessors route reads and writes of CONFIGURATION backing fields through the object's
 * OpenAccess state manager when one is attached, and touch the field directly otherwise. Each
 * field owns a fixed slot, OpenAccessEnhancedInheritedFieldCount plus an offset that runs from 253
 * to 271 here, and a field's getter and setter must agree on that slot. Getters return the field
 * as is once the state manager reports the slot loaded; otherwise they hand the current value to
 * the state manager and return its answer. Setters give the state manager the slot, the old value
 * and the new one, and leave the assignment to it. Each field uses the state-manager method family
 * that matches its type: nullable value, plain value or string.
 */
namespace Database
{
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsableState.Never, so callers see only the public
        /// property that wraps it. Being static, it takes the instance as owner; a null owner
        /// throws NullReferenceException on the first flag read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXRATE53(CONFIGURATION owner, System.Nullable<decimal> value)
        {
            // Any nonzero flag value, including a negative one, sends the write toward the state
            // manager; only zero falls through to the plain assignment at the bottom.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The state manager is read into a local once, so the null test and the call below
                // both use the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                // Flags can be nonzero while no state manager is attached; in that case the write
                // still lands directly on the backing field.
                if (state != null)
                {
                    // The slot is relative to the inherited field count: with a count of 0 this
                    // field is slot 253, and with a count of 3 it is slot 256. The old value
                    // travels with the new one so the state manager can compare or record them.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 253, owner._tAXRATE53, value);
                    // Returning here means this method never assigns _tAXRATE53 itself when a
                    // state manager exists; storing the value is left to SetNullableField.
                    return;
                }
            }
            // Reached when flags are zero or no state manager exists, so the value is stored with
            // no change tracking.
            owner._tAXRATE53 = value;
        }

        /// <summary>
        /// Read side of the slot scheme for a nullable short. Returns null whenever the backing
        /// field is null and no state manager supplies a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAXTYPE1(CONFIGURATION owner)
        {
            // Reads test for a positive flag value, while the setters test for nonzero. A negative
            // value therefore reads the field directly but still writes through the state manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 254 must match the one used by OpenAccessEnhancedSet_tAXTYPE1; a
                    // mismatch would read and write different slots.
                    int index = OpenAccessEnhancedInheritedFieldCount + 254;
                    // Fast path: once the slot is marked loaded, the backing field already holds
                    // the value and the state manager is not consulted.
                    if (state.IsLoaded(owner, index))
                        return owner._tAXTYPE1;
                    // For an unloaded slot, the current field value is passed in and whatever the
                    // state manager returns is handed back; this method does not assign the field
                    // itself.
                    return state.GetNullableField<short>(owner, index, owner._tAXTYPE1);
                }
            }
            // Without flags or a state manager, the raw field is the only source.
            return owner._tAXTYPE1;
        }

        /// <summary>
        /// Write side for _tAXTYPE1, following the same three-way branch as the tAXRATE53 setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXTYPE1(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Same slot, 254, as the getter, so a value written here is the one the getter
                    // later checks with IsLoaded.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 254, owner._tAXTYPE1, value);
                    return;
                }
            }
            // Direct store used only when the state-manager path above was not taken.
            owner._tAXTYPE1 = value;
        }

        /// <summary>
        /// Nullable short accessor for the next slot; it differs from tAXTYPE1 only in field and
        /// offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAXTYPE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 255 is one above tAXTYPE1; each field in this file takes the next
                    // consecutive offset, so no two share a slot.
                    int index = OpenAccessEnhancedInheritedFieldCount + 255;
                    if (state.IsLoaded(owner, index))
                        return owner._tAXTYPE2;
                    // GetNullableField<short> keeps the null case intact instead of collapsing it
                    // to 0.
                    return state.GetNullableField<short>(owner, index, owner._tAXTYPE2);
                }
            }
            return owner._tAXTYPE2;
        }

        /// <summary>
        /// Setter paired with the tAXTYPE2 getter; both refer to slot 255.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXTYPE2(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Old value _tAXTYPE2 is passed before the new one; swapping the argument
                    // order would hand the state manager reversed values.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 255, owner._tAXTYPE2, value);
                    return;
                }
            }
            owner._tAXTYPE2 = value;
        }

        /// <summary>
        /// Reader for _tAXTYPE3, following the pattern of the other nullable-short getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAXTYPE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // With an inherited count of 0, this is slot 256, the same number tAXRATE53
                    // would get with a count of 3, which is why the count must be added rather
                    // than used as a fixed number.
                    int index = OpenAccessEnhancedInheritedFieldCount + 256;
                    if (state.IsLoaded(owner, index))
                        return owner._tAXTYPE3;
                    // Fallback for an unloaded slot, delegated to the state manager with the
                    // current field value.
                    return state.GetNullableField<short>(owner, index, owner._tAXTYPE3);
                }
            }
            return owner._tAXTYPE3;
        }

        /// <summary>
        /// Setter for _tAXTYPE3; a zero flag value skips the state manager entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXTYPE3(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 256 here must stay equal to the getter's index.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 256, owner._tAXTYPE3, value);
                    return;
                }
            }
            owner._tAXTYPE3 = value;
        }

        /// <summary>
        /// Reader for _tAXTYPE4 on slot offset 257.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAXTYPE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Index computed once and reused for both the IsLoaded test and the fetch, so
                    // the two calls can't disagree.
                    int index = OpenAccessEnhancedInheritedFieldCount + 257;
                    if (state.IsLoaded(owner, index))
                        return owner._tAXTYPE4;
                    // Same deferred-load call as the other nullable-short getters.
                    return state.GetNullableField<short>(owner, index, owner._tAXTYPE4);
                }
            }
            return owner._tAXTYPE4;
        }

        /// <summary>
        /// Setter for _tAXTYPE4, routed through the state manager when one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXTYPE4(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Writes to slot 257, matching OpenAccessEnhancedGet_tAXTYPE4.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 257, owner._tAXTYPE4, value);
                    return;
                }
            }
            owner._tAXTYPE4 = value;
        }

        /// <summary>
        /// Last of the nullable-short tax-type readers, on offset 258.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAXTYPE5(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 258; the following string fields continue the numbering at 259.
                    int index = OpenAccessEnhancedInheritedFieldCount + 258;
                    if (state.IsLoaded(owner, index))
                        return owner._tAXTYPE5;
                    // Unloaded slot: the value comes from the state manager, seeded with the
                    // current field.
                    return state.GetNullableField<short>(owner, index, owner._tAXTYPE5);
                }
            }
            return owner._tAXTYPE5;
        }

        /// <summary>
        /// Setter for _tAXTYPE5, mirroring its getter on offset 258.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXTYPE5(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // The state manager receives both values so it can act on the change before
                    // the field holds the new one.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 258, owner._tAXTYPE5, value);
                    return;
                }
            }
            // Plain assignment, with nothing recorded, for objects without a managed state.
            owner._tAXTYPE5 = value;
        }

        /// <summary>
        /// String accessor: GetStringField replaces GetNullableField because string is a reference
        /// type, and a null field is returned as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 259 begins the run of string slots for the four body fields (259 to
                    // 262).
                    int index = OpenAccessEnhancedInheritedFieldCount + 259;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUBODYLANGUAGE1;
                    // A string slot that isn't loaded is resolved by the state manager, which gets
                    // the current reference.
                    return state.GetStringField(owner, index, owner._tHANKYOUBODYLANGUAGE1);
                }
            }
            // Direct read; may return null if nothing was ever assigned.
            return owner._tHANKYOUBODYLANGUAGE1;
        }

        /// <summary>
        /// String setter; null is a legal value and is passed on unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // SetStringField is the string counterpart of SetNullableField and takes the
                    // same slot/old/new argument order.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 259, owner._tHANKYOUBODYLANGUAGE1, value);
                    return;
                }
            }
            // Stored directly when no state manager is in play.
            owner._tHANKYOUBODYLANGUAGE1 = value;
        }

        /// <summary>
        /// String reader for the second body field, on slot offset 260.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 260, one above the first body field.
                    int index = OpenAccessEnhancedInheritedFieldCount + 260;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUBODYLANGUAGE2;
                    return state.GetStringField(owner, index, owner._tHANKYOUBODYLANGUAGE2);
                }
            }
            return owner._tHANKYOUBODYLANGUAGE2;
        }

        /// <summary>
        /// Setter for _tHANKYOUBODYLANGUAGE2, matching its getter's slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 260 with the old and new strings.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 260, owner._tHANKYOUBODYLANGUAGE2, value);
                    return;
                }
            }
            owner._tHANKYOUBODYLANGUAGE2 = value;
        }

        /// <summary>
        /// String reader for the third body field, on offset 261.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 261; reused unchanged in the paired setter below.
                    int index = OpenAccessEnhancedInheritedFieldCount + 261;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUBODYLANGUAGE3;
                    return state.GetStringField(owner, index, owner._tHANKYOUBODYLANGUAGE3);
                }
            }
            return owner._tHANKYOUBODYLANGUAGE3;
        }

        /// <summary>
        /// Setter for _tHANKYOUBODYLANGUAGE3 following the shared string pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Writes slot 261 through the state manager.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 261, owner._tHANKYOUBODYLANGUAGE3, value);
                    return;
                }
            }
            owner._tHANKYOUBODYLANGUAGE3 = value;
        }

        /// <summary>
        /// String reader for the fourth body field, on offset 262.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUBODYLANGUAGE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 262 closes the body-field run; 263 follows for the day count.
                    int index = OpenAccessEnhancedInheritedFieldCount + 262;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUBODYLANGUAGE4;
                    return state.GetStringField(owner, index, owner._tHANKYOUBODYLANGUAGE4);
                }
            }
            return owner._tHANKYOUBODYLANGUAGE4;
        }

        /// <summary>
        /// Setter for _tHANKYOUBODYLANGUAGE4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUBODYLANGUAGE4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 262 must match the getter.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 262, owner._tHANKYOUBODYLANGUAGE4, value);
                    return;
                }
            }
            owner._tHANKYOUBODYLANGUAGE4 = value;
        }

        /// <summary>
        /// Plain short, not nullable, so the accessor uses GetField&lt;short&gt;; an unassigned
        /// field reads as 0 rather than null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_tHANKYOUEMAILDAYS(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 263 for the day-count field.
                    int index = OpenAccessEnhancedInheritedFieldCount + 263;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUEMAILDAYS;
                    // GetField<short> is the non-nullable counterpart; switching this field to a
                    // nullable type would also require switching to GetNullableField.
                    return state.GetField<short>(owner, index, owner._tHANKYOUEMAILDAYS);
                }
            }
            return owner._tHANKYOUEMAILDAYS;
        }

        /// <summary>
        /// Setter for a plain short: any value, including 0, is a real value, since no null marker
        /// exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUEMAILDAYS(CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // SetField is used here instead of SetNullableField to match the non-nullable
                    // type.
                    state.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 263, owner._tHANKYOUEMAILDAYS, value);
                    return;
                }
            }
            owner._tHANKYOUEMAILDAYS = value;
        }

        /// <summary>
        /// Plain short reader for _tHANKYOUEMAILWEBONLY, on offset 264.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_tHANKYOUEMAILWEBONLY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 264, directly after the day-count slot.
                    int index = OpenAccessEnhancedInheritedFieldCount + 264;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUEMAILWEBONLY;
                    // Value comes from the state manager when the slot is not yet loaded.
                    return state.GetField<short>(owner, index, owner._tHANKYOUEMAILWEBONLY);
                }
            }
            return owner._tHANKYOUEMAILWEBONLY;
        }

        /// <summary>
        /// Setter paired with the getter above; both use the non-nullable short calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUEMAILWEBONLY(CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 264 with the old and new shorts.
                    state.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 264, owner._tHANKYOUEMAILWEBONLY, value);
                    return;
                }
            }
            owner._tHANKYOUEMAILWEBONLY = value;
        }

        /// <summary>
        /// String reader for the first subject field, starting the subject run at offset 265.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offsets 265 to 268 cover the four subject fields.
                    int index = OpenAccessEnhancedInheritedFieldCount + 265;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUSUBJECTLANGUAGE1;
                    // Deferred string read seeded with the current field.
                    return state.GetStringField(owner, index, owner._tHANKYOUSUBJECTLANGUAGE1);
                }
            }
            return owner._tHANKYOUSUBJECTLANGUAGE1;
        }

        /// <summary>
        /// Setter for _tHANKYOUSUBJECTLANGUAGE1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 265 must equal the getter's.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 265, owner._tHANKYOUSUBJECTLANGUAGE1, value);
                    return;
                }
            }
            owner._tHANKYOUSUBJECTLANGUAGE1 = value;
        }

        /// <summary>
        /// String reader for the second subject field, on offset 266.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 266.
                    int index = OpenAccessEnhancedInheritedFieldCount + 266;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUSUBJECTLANGUAGE2;
                    return state.GetStringField(owner, index, owner._tHANKYOUSUBJECTLANGUAGE2);
                }
            }
            return owner._tHANKYOUSUBJECTLANGUAGE2;
        }

        /// <summary>
        /// Setter for _tHANKYOUSUBJECTLANGUAGE2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 266 with old and new strings.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 266, owner._tHANKYOUSUBJECTLANGUAGE2, value);
                    return;
                }
            }
            owner._tHANKYOUSUBJECTLANGUAGE2 = value;
        }

        /// <summary>
        /// String reader for the third subject field, on offset 267.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 267.
                    int index = OpenAccessEnhancedInheritedFieldCount + 267;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUSUBJECTLANGUAGE3;
                    return state.GetStringField(owner, index, owner._tHANKYOUSUBJECTLANGUAGE3);
                }
            }
            return owner._tHANKYOUSUBJECTLANGUAGE3;
        }

        /// <summary>
        /// Setter for _tHANKYOUSUBJECTLANGUAGE3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 267, matching the getter.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 267, owner._tHANKYOUSUBJECTLANGUAGE3, value);
                    return;
                }
            }
            owner._tHANKYOUSUBJECTLANGUAGE3 = value;
        }

        /// <summary>
        /// String reader for the fourth subject field, on offset 268.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tHANKYOUSUBJECTLANGUAGE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 268 ends the subject run.
                    int index = OpenAccessEnhancedInheritedFieldCount + 268;
                    if (state.IsLoaded(owner, index))
                        return owner._tHANKYOUSUBJECTLANGUAGE4;
                    return state.GetStringField(owner, index, owner._tHANKYOUSUBJECTLANGUAGE4);
                }
            }
            return owner._tHANKYOUSUBJECTLANGUAGE4;
        }

        /// <summary>
        /// Setter for _tHANKYOUSUBJECTLANGUAGE4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tHANKYOUSUBJECTLANGUAGE4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 268 through SetStringField.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 268, owner._tHANKYOUSUBJECTLANGUAGE4, value);
                    return;
                }
            }
            owner._tHANKYOUSUBJECTLANGUAGE4 = value;
        }

        /// <summary>
        /// String reader for _tRAININGDATABASE, on offset 269.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tRAININGDATABASE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 269.
                    int index = OpenAccessEnhancedInheritedFieldCount + 269;
                    if (state.IsLoaded(owner, index))
                        return owner._tRAININGDATABASE;
                    // Unloaded slot resolved by the state manager.
                    return state.GetStringField(owner, index, owner._tRAININGDATABASE);
                }
            }
            return owner._tRAININGDATABASE;
        }

        /// <summary>
        /// Setter for _tRAININGDATABASE; null passes through as a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tRAININGDATABASE(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Slot 269 with the old and new strings.
                    state.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 269, owner._tRAININGDATABASE, value);
                    return;
                }
            }
            owner._tRAININGDATABASE = value;
        }

        /// <summary>
        /// Nullable int, so the generic argument becomes int while the call shape stays as for the
        /// nullable shorts.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATEBY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 270.
                    int index = OpenAccessEnhancedInheritedFieldCount + 270;
                    if (state.IsLoaded(owner, index))
                        return owner._uPDATEBY;
                    // GetNullableField<int> must match the field's declared int? type; using short
                    // here would not compile against _uPDATEBY.
                    return state.GetNullableField<int>(owner, index, owner._uPDATEBY);
                }
            }
            return owner._uPDATEBY;
        }

        /// <summary>
        /// Setter for _uPDATEBY; null clears the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATEBY(CONFIGURATION owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // SetNullableField infers int? from the arguments, so no explicit type
                    // argument is needed.
                    state.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 270, owner._uPDATEBY, value);
                    return;
                }
            }
            // Direct store when flags are zero or no state manager is attached.
            owner._uPDATEBY = value;
        }

        /// <summary>
        /// Nullable short reader on the highest offset here, 271.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_uSERFIELDDATATYPE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state != null)
                {
                    // Offset 271, one past uPDATEBY.
                    int index = OpenAccessEnhancedInheritedFieldCount + 271;
                    if (state.IsLoaded(owner, index))
                        return owner._uSERFIELDDATATYPE1;
                    // Deferred read through the state manager, seeded with _uSERFIELDDATATYPE1.
                    return state.GetNullableField<short>(owner, index, owner._uSERFIELDDATATYPE1);
                }
            }
            // Raw field read when there is no managed state.
            return owner._uSERFIELDDATATYPE1;
        }
    }
}
