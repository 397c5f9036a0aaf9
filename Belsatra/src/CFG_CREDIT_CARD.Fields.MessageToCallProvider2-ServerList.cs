/*
 * Routes reads and writes of eighteen persistent CFG_CREDIT_CARD fields through the owner's
 * Telerik OpenAccess state manager, and falls back to the plain backing fields when no manager is
 * attached. Each field has a fixed slot, from 69 to 86, that is shifted past the fields inherited
 * from base classes. Scalar getters call the manager only when the enhanced flags are positive and
 * the slot is not yet loaded. Scalar setters hand both the old and the new value to the manager
 * whenever the flags are non-zero. The three collection fields skip the flags test and depend only
 * on whether a manager exists. A field's getter and setter use the same slot constant, so adding
 * or reordering fields means renumbering both consistently.
 */
using System.Data;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Belsatra
{
    public partial class CFG_CREDIT_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Reads the first provider message string. The flags test runs first, so an entity whose
        /// flags are zero or negative never touches the state manager and simply returns the
        /// backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_TO_CALL_PROVIDER_2(CFG_CREDIT_CARD owner)
        {
            // Lazy loading is attempted only for a positive flag value. A null owner throws
            // NullReferenceException here, before anything else runs.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // The manager is read once into a local, so the null test and the calls after it
                // all use the same instance.
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                // Casting to object forces a reference comparison, so an equality operator defined
                // on StateManager cannot change the outcome of this null test.
                if ((object)local != null)
                {
                    // Slot for this property: its own position, 69, shifted past the base-class
                    // fields. With an inherited count of 0 the slot is 69; with 4 it is 73.
                    int sfi = (int)69 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot goes to the manager, which receives the owner, the
                    // slot and the current backing value. It returns the string this getter hands
                    // back.
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetStringField(owner, sfi, owner._mESSAGE_TO_CALL_PROVIDER_2);
                }
            }
            // Reached when the flags are not positive, when no manager is attached, or when the
            // slot is already loaded. In all three cases the backing field is returned as is.
            return owner._mESSAGE_TO_CALL_PROVIDER_2;
        }

        /// <summary>
        /// Writes the first provider message string. The getter needs flags above zero, but this
        /// setter acts on any non-zero flags. So with negative flags, writes to this field go to
        /// the manager while reads bypass it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_TO_CALL_PROVIDER_2(CFG_CREDIT_CARD owner, string value)
        {
            // Zero flags skip the manager entirely, even when one is attached.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // The manager gets the slot, the old backing value and the new value. This
                    // method then returns without assigning the backing field itself.
                    local.SetStringField(owner, 69 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_TO_CALL_PROVIDER_2, value);
                    return;
                }
            }
            // Direct assignment happens only when the flags are zero or no manager is attached.
            owner._mESSAGE_TO_CALL_PROVIDER_2 = value;
        }

        /// <summary>
        /// Second provider message string, slot 70 plus the inherited count. It follows the same
        /// three-step guard as the slot 69 getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_TO_CALL_PROVIDER_3(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // With an inherited count of 0 this is 70, one above the previous field.
                    // Consecutive slots keep each field distinct within the manager.
                    int sfi = (int)70 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetStringField(owner, sfi, owner._mESSAGE_TO_CALL_PROVIDER_3);
                }
            }
            return owner._mESSAGE_TO_CALL_PROVIDER_3;
        }

        /// <summary>
        /// Setter for slot 70. Its constant must equal the getter's 70, otherwise writes and reads
        /// would address different slots in the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_TO_CALL_PROVIDER_3(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // The old value is read from the backing field before the call, so the manager
                    // sees what the field held at the moment of the write.
                    local.SetStringField(owner, 70 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_TO_CALL_PROVIDER_3, value);
                    return;
                }
            }
            owner._mESSAGE_TO_CALL_PROVIDER_3 = value;
        }

        /// <summary>
        /// Mask-number field, stored as a short at slot 71. Value-typed fields use the generic
        /// GetField&lt;short&gt; overload instead of GetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_mUST_MASK_NUMBER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)71 + OpenAccessEnhancedInheritedFieldCount;
                    // The lookup happens only when the slot is not loaded. A loaded slot always
                    // falls through to the backing field below.
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._mUST_MASK_NUMBER);
                }
            }
            return owner._mUST_MASK_NUMBER;
        }

        /// <summary>
        /// Slot 71 setter. The short travels through SetField&lt;short&gt;, keeping the value typed
        /// on the manager path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mUST_MASK_NUMBER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 71 + OpenAccessEnhancedInheritedFieldCount, owner._mUST_MASK_NUMBER, value);
                    return;
                }
            }
            owner._mUST_MASK_NUMBER = value;
        }

        /// <summary>
        /// Returns the M_CARD_PRE_AUTO list at slot 72. Unlike the scalar getters there is no flags
        /// test, so any attached manager is asked whenever the slot is unloaded, whatever the flag
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<M_CARD_PRE_AUTO> OpenAccessEnhancedGet_m_CARD_PRE_AUTOs(CFG_CREDIT_CARD owner)
        {
            // The manager is read unconditionally. Its presence alone decides whether the
            // lazy-load path is available.
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                int sfi = (int)72 + OpenAccessEnhancedInheritedFieldCount;
                // GetObjectField returns object, and the as cast yields null instead of throwing
                // when the result is not an IList<M_CARD_PRE_AUTO>. Callers should therefore
                // handle a null list.
                if ((bool)!local.IsLoaded(owner, sfi))
                    return local.GetObjectField(owner, sfi, owner._m_CARD_PRE_AUTOs) as System.Collections.Generic.IList<M_CARD_PRE_AUTO>;
            }
            return owner._m_CARD_PRE_AUTOs;
        }

        /// <summary>
        /// Replaces the whole list reference rather than editing its items. With a manager
        /// attached, the old and new references go to SetObjectField and the backing field is left
        /// untouched here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_m_CARD_PRE_AUTOs(CFG_CREDIT_CARD owner, System.Collections.Generic.IList<M_CARD_PRE_AUTO> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            // No flags test here either, so even an entity with zero flags routes the write to its
            // manager if it has one.
            if ((object)local != null)
            {
                local.SetObjectField(owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._m_CARD_PRE_AUTOs, value);
                return;
            }
            owner._m_CARD_PRE_AUTOs = value;
        }

        /// <summary>
        /// Returns the M_CARD_TRX list at slot 73. Its presence checks match the slot 72 getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<M_CARD_TRX> OpenAccessEnhancedGet_m_CARD_TRXes(CFG_CREDIT_CARD owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                int sfi = (int)73 + OpenAccessEnhancedInheritedFieldCount;
                if ((bool)!local.IsLoaded(owner, sfi))
                    return local.GetObjectField(owner, sfi, owner._m_CARD_TRXes) as System.Collections.Generic.IList<M_CARD_TRX>;
            }
            return owner._m_CARD_TRXes;
        }

        /// <summary>
        /// Slot 73 setter. A null value is forwarded unchanged, because neither path inspects the
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_m_CARD_TRXes(CFG_CREDIT_CARD owner, System.Collections.Generic.IList<M_CARD_TRX> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                local.SetObjectField(owner, 73 + OpenAccessEnhancedInheritedFieldCount, owner._m_CARD_TRXes, value);
                return;
            }
            owner._m_CARD_TRXes = value;
        }

        /// <summary>
        /// Next sequence number, held as a string at slot 74. These accessors never parse or
        /// increment it; they move the string as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nEXT_SEQUENCE_NUMBER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)74 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetStringField(owner, sfi, owner._nEXT_SEQUENCE_NUMBER);
                }
            }
            return owner._nEXT_SEQUENCE_NUMBER;
        }

        /// <summary>
        /// Slot 74 setter. Null or empty strings are passed on exactly as given, on both paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nEXT_SEQUENCE_NUMBER(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetStringField(owner, 74 + OpenAccessEnhancedInheritedFieldCount, owner._nEXT_SEQUENCE_NUMBER, value);
                    return;
                }
            }
            owner._nEXT_SEQUENCE_NUMBER = value;
        }

        /// <summary>
        /// First of five consecutive short fields, slots 75 to 79, that all share the scalar getter
        /// shape. An inherited count of 2 would place them at 77 to 81.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_COMPANY(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)75 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._nUMBER_BLANKS_AFTER_COMPANY);
                }
            }
            return owner._nUMBER_BLANKS_AFTER_COMPANY;
        }

        /// <summary>
        /// Slot 75 setter. On a managed entity the previous value is sent along with the new one,
        /// so the manager receives both sides of the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_COMPANY(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 75 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_BLANKS_AFTER_COMPANY, value);
                    return;
                }
            }
            owner._nUMBER_BLANKS_AFTER_COMPANY = value;
        }

        /// <summary>
        /// Short field at slot 76. Apart from the constant and the backing field, it is identical
        /// to the slot 75 getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_CREDIT_CARD(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)76 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._nUMBER_BLANKS_AFTER_CREDIT_CARD);
                }
            }
            return owner._nUMBER_BLANKS_AFTER_CREDIT_CARD;
        }

        /// <summary>
        /// Slot 76 setter. The constant 76 here matches the getter's slot computation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_CREDIT_CARD(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 76 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_BLANKS_AFTER_CREDIT_CARD, value);
                    return;
                }
            }
            owner._nUMBER_BLANKS_AFTER_CREDIT_CARD = value;
        }

        /// <summary>
        /// Short field at slot 77. Reads use the manager only for positive flags with an unloaded
        /// slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_FOOTER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)77 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._nUMBER_BLANKS_AFTER_FOOTER);
                }
            }
            return owner._nUMBER_BLANKS_AFTER_FOOTER;
        }

        /// <summary>
        /// Slot 77 setter. Any non-zero flags, positive or negative, send the write to an attached
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_FOOTER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 77 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_BLANKS_AFTER_FOOTER, value);
                    return;
                }
            }
            owner._nUMBER_BLANKS_AFTER_FOOTER = value;
        }

        /// <summary>
        /// Short field at slot 78.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_HEADER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)78 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._nUMBER_BLANKS_AFTER_HEADER);
                }
            }
            return owner._nUMBER_BLANKS_AFTER_HEADER;
        }

        /// <summary>
        /// Slot 78 setter. The early return after SetField keeps the direct assignment below from
        /// running on the manager path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_HEADER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 78 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_BLANKS_AFTER_HEADER, value);
                    return;
                }
            }
            owner._nUMBER_BLANKS_AFTER_HEADER = value;
        }

        /// <summary>
        /// Short field at slot 79, the last of the five consecutive blank-count fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_nUMBER_BLANKS_BEFORE_HEADER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)79 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._nUMBER_BLANKS_BEFORE_HEADER);
                }
            }
            return owner._nUMBER_BLANKS_BEFORE_HEADER;
        }

        /// <summary>
        /// Slot 79 setter. Zero flags or a missing manager leave only the plain field assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER_BLANKS_BEFORE_HEADER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 79 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_BLANKS_BEFORE_HEADER, value);
                    return;
                }
            }
            owner._nUMBER_BLANKS_BEFORE_HEADER = value;
        }

        /// <summary>
        /// Copy count, a short at slot 80.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_nUMBER_COPIES(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)80 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._nUMBER_COPIES);
                }
            }
            return owner._nUMBER_COPIES;
        }

        /// <summary>
        /// Slot 80 setter. A short limits the stored value to the range -32768 to 32767; a larger
        /// value has to be narrowed by the caller before it can be passed in.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nUMBER_COPIES(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 80 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_COPIES, value);
                    return;
                }
            }
            owner._nUMBER_COPIES = value;
        }

        /// <summary>
        /// Percentage value, a decimal at slot 81, read through GetField&lt;decimal&gt;. The
        /// decimal type keeps fractional values such as 12.5 exact instead of approximating them in
        /// binary.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_pREAUTH_AMOUNT_PERCENTAGE(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)81 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<decimal>(owner, sfi, owner._pREAUTH_AMOUNT_PERCENTAGE);
                }
            }
            return owner._pREAUTH_AMOUNT_PERCENTAGE;
        }

        /// <summary>
        /// Slot 81 setter. Decimal scale is preserved as supplied, since neither path rounds the
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pREAUTH_AMOUNT_PERCENTAGE(CFG_CREDIT_CARD owner, decimal value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<decimal>(owner, 81 + OpenAccessEnhancedInheritedFieldCount, owner._pREAUTH_AMOUNT_PERCENTAGE, value);
                    return;
                }
            }
            owner._pREAUTH_AMOUNT_PERCENTAGE = value;
        }

        /// <summary>
        /// Short field at slot 82. The number is returned as stored, and nothing here maps it to
        /// named values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_pREAUTH_CHARGE_TYPE(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)82 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._pREAUTH_CHARGE_TYPE);
                }
            }
            return owner._pREAUTH_CHARGE_TYPE;
        }

        /// <summary>
        /// Slot 82 setter. The value is passed on without any range check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pREAUTH_CHARGE_TYPE(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 82 + OpenAccessEnhancedInheritedFieldCount, owner._pREAUTH_CHARGE_TYPE, value);
                    return;
                }
            }
            owner._pREAUTH_CHARGE_TYPE = value;
        }

        /// <summary>
        /// Short field at slot 83.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_pRINT_HEADER_AFTER_CUT_PAPER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)83 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._pRINT_HEADER_AFTER_CUT_PAPER);
                }
            }
            return owner._pRINT_HEADER_AFTER_CUT_PAPER;
        }

        /// <summary>
        /// Slot 83 setter. It uses the same flags and manager tests as the other scalar setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRINT_HEADER_AFTER_CUT_PAPER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 83 + OpenAccessEnhancedInheritedFieldCount, owner._pRINT_HEADER_AFTER_CUT_PAPER, value);
                    return;
                }
            }
            owner._pRINT_HEADER_AFTER_CUT_PAPER = value;
        }

        /// <summary>
        /// Provider code, a short at slot 84.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_pROVIDER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    int sfi = (int)84 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetField<short>(owner, sfi, owner._pROVIDER);
                }
            }
            return owner._pROVIDER;
        }

        /// <summary>
        /// Slot 84 setter. Values outside any expected set are stored or forwarded as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROVIDER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    local.SetField<short>(owner, 84 + OpenAccessEnhancedInheritedFieldCount, owner._pROVIDER, value);
                    return;
                }
            }
            owner._pROVIDER = value;
        }

        /// <summary>
        /// Returns the ROOM_TYPE list at slot 85, the third collection field. It uses only the
        /// manager presence test.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ROOM_TYPE> OpenAccessEnhancedGet_rOOM_TYPEs(CFG_CREDIT_CARD owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                int sfi = (int)85 + OpenAccessEnhancedInheritedFieldCount;
                if ((bool)!local.IsLoaded(owner, sfi))
                    return local.GetObjectField(owner, sfi, owner._rOOM_TYPEs) as System.Collections.Generic.IList<ROOM_TYPE>;
            }
            return owner._rOOM_TYPEs;
        }

        /// <summary>
        /// Slot 85 setter. Assigning a new list replaces the reference; the items of the old list
        /// are not copied or cleared here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_TYPEs(CFG_CREDIT_CARD owner, System.Collections.Generic.IList<ROOM_TYPE> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((object)local != null)
            {
                local.SetObjectField(owner, 85 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_TYPEs, value);
                return;
            }
            owner._rOOM_TYPEs = value;
        }

        /// <summary>
        /// Server list, a string at slot 86.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sERVER_LIST(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((object)local != null)
                {
                    // Slot 86 is the highest constant in these accessors; with an inherited count
                    // of 0 it is 86, with 3 it is 89.
                    int sfi = (int)86 + OpenAccessEnhancedInheritedFieldCount;
                    if ((bool)!local.IsLoaded(owner, sfi))
                        return local.GetStringField(owner, sfi, owner._sERVER_LIST);
                }
            }
            // Reached on the same three conditions as every scalar getter: flags not positive, no
            // manager, or slot already loaded.
            return owner._sERVER_LIST;
        }
    }
}
