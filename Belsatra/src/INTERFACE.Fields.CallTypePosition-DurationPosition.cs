/*
 * Routes reads and writes of the INTERFACE object's persistent fields through the object's Telerik
 * OpenAccess state manager, so loading and change tracking apply whenever the object is managed.
 * Fields are read and written through static getter and setter methods that take the owning
 * instance as their first argument. Both methods compute the field's slot as
 * OpenAccessEnhancedInheritedFieldCount plus a fixed offset (offsets 2 through 20 appear here),
 * and a getter and setter for one field must agree on that offset. When the enhancement flags are
 * zero or no state manager is attached, every method falls back to the plain backing field, so an
 * unmanaged object behaves like an ordinary class.
 */
namespace Belsatra
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Atlas;
    using Telerik.OpenAccess.FetchOptimization;
    
    public partial class INTERFACE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Stores a nullable short for _cALL_TYPE_POSITION_END at slot inherited count + 2. The
        /// EditorBrowsable(Never) attribute hides the method from IntelliSense, but it stays public
        /// and callable. Null is a legal value on both the managed and the direct path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cALL_TYPE_POSITION_END(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            // Any nonzero flag value, including a negative one, lets this setter consult the
            // manager. The getters test for a strictly positive value instead, so a negative flag
            // sends writes through the manager while reads go straight to the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                // A flagged object that has no manager falls through to the direct write below, so
                // a null manager is tolerated rather than dereferenced.
                if (manager != null)
                {
                    // The manager receives the slot number, the current backing value and the new
                    // value, so it can compare the old and new values. The early return means this
                    // method does not write the backing field itself on this path.
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._cALL_TYPE_POSITION_END, value);
                    return;
                }
            }
            // Reached when the flags are zero or no manager exists. The value is stored as given,
            // null included, and nothing records the change.
            owner._cALL_TYPE_POSITION_END = value;
        }

        /// <summary>
        /// Reads _cALL_TYPE_POSITION_START, which occupies slot inherited count + 3. The setter
        /// that follows writes to the same slot number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cALL_TYPE_POSITION_START(global::Belsatra.INTERFACE owner)
        {
            // A flag value of zero or below skips the manager entirely and returns the backing
            // field as it stands.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // The slot is relative to the fields declared by base types. With an inherited
                    // count of 5, for example, this field is slot 8. Changing the +3 here without
                    // changing the matching setter would make reads and writes refer to different
                    // slots.
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 3;
                    // Only a field the manager reports as not yet loaded is handed to it. The call
                    // passes the current backing value and returns whatever the manager supplies.
                    // Once the field is loaded, control falls through and the backing field is
                    // read directly, which avoids a manager call on every later read.
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cALL_TYPE_POSITION_START);
                }
            }
            // This single return covers three cases: an unmanaged object, a missing manager, and a
            // field that is already loaded.
            return owner._cALL_TYPE_POSITION_START;
        }

        /// <summary>
        /// Writes _cALL_TYPE_POSITION_START at slot inherited count + 3, the same slot its getter
        /// reads. It follows the same manager-or-direct pattern as the setter above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cALL_TYPE_POSITION_START(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // The old value is read from the field before the call, so the manager sees
                    // the value as it was before this assignment.
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._cALL_TYPE_POSITION_START, value);
                    return;
                }
            }
            owner._cALL_TYPE_POSITION_START = value;
        }

        /// <summary>
        /// Reads _cHARGE_POSITION_END at slot inherited count + 4. An unloaded field is resolved
        /// through GetNullableField&lt;Int16&gt;, so the result may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_POSITION_END(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 4;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_POSITION_END);
                }
            }
            return owner._cHARGE_POSITION_END;
        }

        /// <summary>
        /// Writes _cHARGE_POSITION_END through SetNullableField at slot inherited count + 4 when
        /// managed. Otherwise it assigns the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_POSITION_END(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._cHARGE_POSITION_END, value);
                    return;
                }
            }
            owner._cHARGE_POSITION_END = value;
        }

        /// <summary>
        /// Reads _cHARGE_POSITION_START at slot inherited count + 5. The offsets here rise by one
        /// per field in the order the methods appear, so a slot number cannot be reused for another
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_POSITION_START(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 5;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_POSITION_START);
                }
            }
            return owner._cHARGE_POSITION_START;
        }

        /// <summary>
        /// Writes _cHARGE_POSITION_START at slot inherited count + 5. Passing null is allowed and
        /// reaches the manager or the field unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_POSITION_START(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._cHARGE_POSITION_START, value);
                    return;
                }
            }
            owner._cHARGE_POSITION_START = value;
        }

        /// <summary>
        /// Reads _cHARGE_TYPE_1 at slot inherited count + 6. With an inherited count of 0, this
        /// would be slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_TYPE_1(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 6;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_TYPE_1);
                }
            }
            return owner._cHARGE_TYPE_1;
        }

        /// <summary>
        /// Writes _cHARGE_TYPE_1 at slot inherited count + 6. The manager path returns early, and
        /// the direct assignment runs only without flags or without a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_TYPE_1(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._cHARGE_TYPE_1, value);
                    return;
                }
            }
            owner._cHARGE_TYPE_1 = value;
        }

        /// <summary>
        /// Reads _cHARGE_TYPE_2 at slot inherited count + 7, through the manager only while the
        /// field is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_TYPE_2(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 7;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_TYPE_2);
                }
            }
            return owner._cHARGE_TYPE_2;
        }

        /// <summary>
        /// Writes _cHARGE_TYPE_2 at slot inherited count + 7, handing the manager the old and new
        /// nullable values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_TYPE_2(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner._cHARGE_TYPE_2, value);
                    return;
                }
            }
            owner._cHARGE_TYPE_2 = value;
        }

        /// <summary>
        /// Reads _cHARGE_TYPE_3 at slot inherited count + 8. Its offset sits between _cHARGE_TYPE_2
        /// at +7 and _cHARGE_TYPE_4 at +9, so inserting a field here would shift every later
        /// offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_TYPE_3(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 8;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_TYPE_3);
                }
            }
            return owner._cHARGE_TYPE_3;
        }

        /// <summary>
        /// Writes _cHARGE_TYPE_3 at slot inherited count + 8, using the same slot number as its
        /// getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_TYPE_3(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner._cHARGE_TYPE_3, value);
                    return;
                }
            }
            owner._cHARGE_TYPE_3 = value;
        }

        /// <summary>
        /// Reads _cHARGE_TYPE_4 at slot inherited count + 9. A loaded field, or an object with
        /// nonpositive flags, returns the backing value without a manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_TYPE_4(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 9;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_TYPE_4);
                }
            }
            return owner._cHARGE_TYPE_4;
        }

        /// <summary>
        /// Writes _cHARGE_TYPE_4 at slot inherited count + 9. Flags of zero or a null manager lead
        /// to a plain field assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_TYPE_4(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner._cHARGE_TYPE_4, value);
                    return;
                }
            }
            owner._cHARGE_TYPE_4 = value;
        }

        /// <summary>
        /// Reads _cHARGE_TYPE_5 at slot inherited count + 10, the last of the charge-type slots in
        /// this group.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_cHARGE_TYPE_5(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 10;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._cHARGE_TYPE_5);
                }
            }
            return owner._cHARGE_TYPE_5;
        }

        /// <summary>
        /// Writes _cHARGE_TYPE_5 at slot inherited count + 10, with the manager receiving the
        /// previous field value alongside the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHARGE_TYPE_5(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 10, owner._cHARGE_TYPE_5, value);
                    return;
                }
            }
            owner._cHARGE_TYPE_5 = value;
        }

        /// <summary>
        /// Reads the string _cOM_PORT at slot inherited count + 11. Unlike the nullable short
        /// fields, it goes through GetStringField, so string fields use their own manager call. A
        /// null string passes through unchanged on the direct path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOM_PORT(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 11;
                    // The unloaded check works the same as for the numeric fields; only the
                    // manager method differs by field type.
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetStringField(owner, fieldno, owner._cOM_PORT);
                }
            }
            return owner._cOM_PORT;
        }

        /// <summary>
        /// Writes _cOM_PORT at slot inherited count + 11 through SetStringField. It passes the
        /// current string and the new one, either of which may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOM_PORT(global::Belsatra.INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 11, owner._cOM_PORT, value);
                    return;
                }
            }
            owner._cOM_PORT = value;
        }

        /// <summary>
        /// Reads _dATA_BITS, a nullable short, at slot inherited count + 12. This slot follows the
        /// string field, so slot numbers do not depend on the field's type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_dATA_BITS(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 12;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._dATA_BITS);
                }
            }
            return owner._dATA_BITS;
        }

        /// <summary>
        /// Writes _dATA_BITS at slot inherited count + 12. A null value is stored or forwarded to
        /// the manager as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATA_BITS(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 12, owner._dATA_BITS, value);
                    return;
                }
            }
            owner._dATA_BITS = value;
        }

        /// <summary>
        /// Reads the string _dATE_FORMAT at slot inherited count + 13 through GetStringField while
        /// the field is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dATE_FORMAT(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 13;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetStringField(owner, fieldno, owner._dATE_FORMAT);
                }
            }
            return owner._dATE_FORMAT;
        }

        /// <summary>
        /// Writes _dATE_FORMAT at slot inherited count + 13 through SetStringField. With no flags
        /// or no manager, the reference is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATE_FORMAT(global::Belsatra.INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 13, owner._dATE_FORMAT, value);
                    return;
                }
            }
            owner._dATE_FORMAT = value;
        }

        /// <summary>
        /// Reads _dATE_POSITION_END at slot inherited count + 14, returning the nullable value from
        /// the manager or from the backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_dATE_POSITION_END(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 14;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._dATE_POSITION_END);
                }
            }
            return owner._dATE_POSITION_END;
        }

        /// <summary>
        /// Writes _dATE_POSITION_END at slot inherited count + 14. The getter above must keep the
        /// same +14 for both methods to address one slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATE_POSITION_END(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 14, owner._dATE_POSITION_END, value);
                    return;
                }
            }
            owner._dATE_POSITION_END = value;
        }

        /// <summary>
        /// Reads _dATE_POSITION_START at slot inherited count + 15. The START field sits one slot
        /// after its END counterpart here, following the order in which the methods appear rather
        /// than any start-before-end pairing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_dATE_POSITION_START(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 15;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._dATE_POSITION_START);
                }
            }
            return owner._dATE_POSITION_START;
        }

        /// <summary>
        /// Writes _dATE_POSITION_START at slot inherited count + 15, using the same
        /// manager-or-direct pattern as the other setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATE_POSITION_START(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 15, owner._dATE_POSITION_START, value);
                    return;
                }
            }
            owner._dATE_POSITION_START = value;
        }

        /// <summary>
        /// Reads _dELETEAFTERRESERVATION, a nullable short, at slot inherited count + 16. Null is a
        /// possible result, distinct from zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_dELETEAFTERRESERVATION(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 16;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._dELETEAFTERRESERVATION);
                }
            }
            return owner._dELETEAFTERRESERVATION;
        }

        /// <summary>
        /// Writes _dELETEAFTERRESERVATION at slot inherited count + 16. Null and zero are passed on
        /// as different values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dELETEAFTERRESERVATION(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 16, owner._dELETEAFTERRESERVATION, value);
                    return;
                }
            }
            owner._dELETEAFTERRESERVATION = value;
        }

        /// <summary>
        /// Reads the string _dESCRIPTION at slot inherited count + 17 through GetStringField, the
        /// third string field in this group.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dESCRIPTION(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 17;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetStringField(owner, fieldno, owner._dESCRIPTION);
                }
            }
            return owner._dESCRIPTION;
        }

        /// <summary>
        /// Writes _dESCRIPTION at slot inherited count + 17 through SetStringField, returning early
        /// once the manager has taken the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dESCRIPTION(global::Belsatra.INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 17, owner._dESCRIPTION, value);
                    return;
                }
            }
            owner._dESCRIPTION = value;
        }

        /// <summary>
        /// Reads _dESK_FOLIO_CODE, a non-nullable int, at slot inherited count + 18. It uses the
        /// generic GetField&lt;int&gt; rather than the nullable or string variants, and it cannot
        /// return null. An unset field reads as the int default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_dESK_FOLIO_CODE(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 18;
                    // GetField<int> is passed the current int value and returns the int to use.
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetField<int>(owner, fieldno, owner._dESK_FOLIO_CODE);
                }
            }
            return owner._dESK_FOLIO_CODE;
        }

        /// <summary>
        /// Writes the int _dESK_FOLIO_CODE at slot inherited count + 18 through SetField. Because
        /// the parameter is a plain int, a caller cannot clear this field to null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dESK_FOLIO_CODE(global::Belsatra.INTERFACE owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 18, owner._dESK_FOLIO_CODE, value);
                    return;
                }
            }
            owner._dESK_FOLIO_CODE = value;
        }

        /// <summary>
        /// Reads _dURATION_POSITION_END at slot inherited count + 19, returning the nullable short
        /// from the manager when the field is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_dURATION_POSITION_END(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 19;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._dURATION_POSITION_END);
                }
            }
            return owner._dURATION_POSITION_END;
        }

        /// <summary>
        /// Writes _dURATION_POSITION_END at slot inherited count + 19, handing the manager the
        /// previous and new nullable values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dURATION_POSITION_END(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 19, owner._dURATION_POSITION_END, value);
                    return;
                }
            }
            owner._dURATION_POSITION_END = value;
        }

        /// <summary>
        /// Reads _dURATION_POSITION_START at slot inherited count + 20, the highest offset in this
        /// group. Any field numbered after it must start above 20 to avoid sharing a slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_dURATION_POSITION_START(global::Belsatra.INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldno = OpenAccessEnhancedInheritedFieldCount + 20;
                    if (!manager.IsLoaded(owner, fieldno))
                        return manager.GetNullableField<global::System.Int16>(owner, fieldno, owner._dURATION_POSITION_START);
                }
            }
            return owner._dURATION_POSITION_START;
        }

        /// <summary>
        /// Writes _dURATION_POSITION_START at slot inherited count + 20. With flags of zero or no
        /// manager, it assigns the backing field directly and records nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dURATION_POSITION_START(global::Belsatra.INTERFACE owner, global::System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 20, owner._dURATION_POSITION_START, value);
                    return;
                }
            }
            owner._dURATION_POSITION_START = value;
        }
    }
}
