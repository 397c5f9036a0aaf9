/*
 * Route reads and writes of nineteen persistent CFG_CREDIT_CARD fields through the object's
 * OpenAccess StateManager: footer style values held as short or char, and a grid of header texts
 * keyed by header number and language. A getter asks the state manager for a value only when
 * OpenAccessEnhancedFlags is positive, a manager is attached and the field is not yet loaded;
 * otherwise it returns the backing field. A setter hands the old and new value to the manager
 * whenever the flags are non-zero and a manager is attached, and otherwise stores into the backing
 * field. Each field is addressed as OpenAccessEnhancedInheritedFieldCount plus a fixed offset,
 * running from 33 to 51 in declaration order, so every getter and setter pair must share one
 * offset.
 */
namespace Belsatra
{
    using System;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    public partial class CFG_CREDIT_CARD : PersistenceCapable
    {
        /// <summary>
        /// The footer double-width short is written at offset 33. With non-zero flags and an
        /// attached manager, the write goes through SetField and the method returns without
        /// assigning the backing field. With zero flags or no manager, value is stored directly.
        /// Because owner is dereferenced at once, a null owner throws NullReferenceException before
        /// anything is stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fOOTER_DOUBLE_WIDTH(CFG_CREDIT_CARD owner, short value)
        {
            // Any non-zero flag value sends the write toward the manager, including a negative
            // one. The getters in this class require a strictly positive value, so with negative
            // flags writes go through the manager while reads return the backing field directly.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The manager is read once into a local so that the null check and the SetField
                // call act on the same instance.
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // The current backing value is passed before the new one, so the manager
                    // receives both the old and the new value for index InheritedFieldCount + 33.
                    // For example, with an inherited count of 12 that index is 45.
                    openAccessEnhancedStateManager.SetField(owner, (OpenAccessEnhancedInheritedFieldCount + 33), owner._fOOTER_DOUBLE_WIDTH, value);
                    // Returning here leaves the backing field to the manager; falling through
                    // would also assign it directly.
                    return;
                }
            }
            // This direct store is reached when the flags are zero or no manager is attached. No
            // change notification is made on this path.
            owner._fOOTER_DOUBLE_WIDTH = value;
        }

        /// <summary>
        /// The footer justification char is read at offset 34. As a worked case with an inherited
        /// count of 10: fieldIndex is 44, and if the manager reports 44 as not loaded, the result
        /// is whatever GetField returns for it. In every other case the backing field is returned
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Char OpenAccessEnhancedGet_fOOTER_JUSTIFICATION(CFG_CREDIT_CARD owner)
        {
            // Only a strictly positive flag value leads to a lookup; zero or negative flags skip
            // straight to the backing field.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // The index is computed once and used for both IsLoaded and GetField, so the
                    // two calls always agree on which field they address.
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 34);
                    // Only an unloaded field goes to GetField; once IsLoaded reports true, the
                    // backing field is returned and no further manager call is made.
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // The third argument's type selects the char overload of GetField. On this
                        // path the caller receives the manager's return value, not the backing
                        // field.
                        return openAccessEnhancedStateManager.GetField(owner, fieldIndex, owner._fOOTER_JUSTIFICATION);
                    }
                }
            }
            // Three cases end here: a detached object, a missing manager, or a field already
            // marked loaded.
            return owner._fOOTER_JUSTIFICATION;
        }

        /// <summary>
        /// The justification setter uses the same write routing as the double-width setter, and it
        /// must keep offset 34 to match the justification getter. If one of the two changed offset
        /// alone, reads and writes of this property would address different persistent fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fOOTER_JUSTIFICATION(CFG_CREDIT_CARD owner, System.Char value)
        {
            // As in every setter here, the test is non-zero rather than positive, which differs
            // from the matching getter's check.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // The old char comes from the backing field at call time, so the manager
                    // receives the value before this write, whether or not that field had been
                    // loaded.
                    openAccessEnhancedStateManager.SetField(owner, (OpenAccessEnhancedInheritedFieldCount + 34), owner._fOOTER_JUSTIFICATION, value);
                    return;
                }
            }
            // On the detached path the char is stored with no conversion or validation, so any
            // char value, including '\0', is accepted.
            owner._fOOTER_JUSTIFICATION = value;
        }

        /// <summary>
        /// The footer red short is read at offset 35. For example, an inherited count of 0 gives
        /// fieldIndex 35, and an inherited count of 7 gives 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int16 OpenAccessEnhancedGet_fOOTER_RED(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // Offset 35 follows justification's 34 in the contiguous run from 33 to 51
                    // kept by this class.
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 35);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // The Int16 overload of GetField is chosen by the type of the backing
                        // field passed as the third argument.
                        return openAccessEnhancedStateManager.GetField(owner, fieldIndex, owner._fOOTER_RED);
                    }
                }
            }
            // For a loaded or detached object, the stored short is returned as is, with no range
            // check.
            return owner._fOOTER_RED;
        }

        /// <summary>
        /// The footer red short is written at offset 35, which must stay paired with the red
        /// getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fOOTER_RED(CFG_CREDIT_CARD owner, System.Int16 value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // SetField receives the old short and the new short for index
                    // InheritedFieldCount + 35, then the method returns.
                    openAccessEnhancedStateManager.SetField(owner, (OpenAccessEnhancedInheritedFieldCount + 35), owner._fOOTER_RED, value);
                    return;
                }
            }
            // This direct store accepts the full Int16 range, -32768 to 32767; nothing here
            // restricts it.
            owner._fOOTER_RED = value;
        }

        /// <summary>
        /// The footer reverse short is read at offset 36, with the same three-way decision as the
        /// other getters: positive flags, an attached manager and an unloaded field send the read
        /// to GetField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int16 OpenAccessEnhancedGet_fOOTER_REVERSE(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 36);
                    // When IsLoaded returns true, the manager is not consulted again and the
                    // backing field answers the read.
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetField(owner, fieldIndex, owner._fOOTER_REVERSE);
                    }
                }
            }
            // Returned directly when the flags are not positive, when no manager is attached, or
            // when the field is loaded.
            return owner._fOOTER_REVERSE;
        }

        /// <summary>
        /// The footer reverse short is written at offset 36, matching the reverse getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fOOTER_REVERSE(CFG_CREDIT_CARD owner, System.Int16 value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // When the manager takes the write, it receives the prior backing value and
                    // the new value, and the backing field is left for the manager.
                    openAccessEnhancedStateManager.SetField(owner, (OpenAccessEnhancedInheritedFieldCount + 36), owner._fOOTER_REVERSE, value);
                    return;
                }
            }
            owner._fOOTER_REVERSE = value;
        }

        /// <summary>
        /// The footer underline short is read at offset 37, the last of the footer style offsets
        /// before the header text block begins at 38.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int16 OpenAccessEnhancedGet_fOOTER_UNDERLINE(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // With an inherited count of 3, for instance, this index is 40.
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 37);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetField(owner, fieldIndex, owner._fOOTER_UNDERLINE);
                    }
                }
            }
            // Returned directly when the manager path is not taken.
            return owner._fOOTER_UNDERLINE;
        }

        /// <summary>
        /// The footer underline short is written at offset 37, which must stay paired with the
        /// underline getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fOOTER_UNDERLINE(CFG_CREDIT_CARD owner, System.Int16 value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetField(owner, (OpenAccessEnhancedInheritedFieldCount + 37), owner._fOOTER_UNDERLINE, value);
                    return;
                }
            }
            // With zero flags or no manager, this assignment is the whole write.
            owner._fOOTER_UNDERLINE = value;
        }

        /// <summary>
        /// Header texts occupy offsets 38 to 51, and the offset grows by four per header number and
        /// by one per language: 38 + 4 × (header − 1) + (language − 1). For header 1, language 1
        /// that gives 38 + 0 + 0 = 38.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_1_LANGUAGE_1(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // The string fields use the same index scheme as the footer fields, so the
                    // inherited count still shifts all of them together.
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 38);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // String fields go through GetStringField rather than GetField, with the
                        // current backing string passed as the third argument, possibly null.
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_1_LANGUAGE_1);
                    }
                }
            }
            // On the direct path a null or empty backing string is returned unchanged.
            return owner._hEADER_1_LANGUAGE_1;
        }

        /// <summary>
        /// The header 1, language 1 text is written at offset 38. SetStringField replaces SetField
        /// for string values, and both strings are handed over as references.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_1_LANGUAGE_1(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // The early return after SetStringField means the backing reference is not
                    // reassigned here while a manager is attached.
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 38), owner._hEADER_1_LANGUAGE_1, value);
                    return;
                }
            }
            // A detached object stores the reference directly, and null is accepted.
            owner._hEADER_1_LANGUAGE_1 = value;
        }

        /// <summary>
        /// For header 1, language 2 the formula gives 38 + 0 + 1 = 39.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_1_LANGUAGE_2(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 39);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // This path is taken only when index InheritedFieldCount + 39 is reported
                        // as not loaded.
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_1_LANGUAGE_2);
                    }
                }
            }
            return owner._hEADER_1_LANGUAGE_2;
        }

        /// <summary>
        /// The header 1, language 2 setter uses offset 39, the same as its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_1_LANGUAGE_2(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 39), owner._hEADER_1_LANGUAGE_2, value);
                    return;
                }
            }
            owner._hEADER_1_LANGUAGE_2 = value;
        }

        /// <summary>
        /// For header 1, language 3 the formula gives 38 + 0 + 2 = 40.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_1_LANGUAGE_3(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 40);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_1_LANGUAGE_3);
                    }
                }
            }
            return owner._hEADER_1_LANGUAGE_3;
        }

        /// <summary>
        /// The header 1, language 3 setter uses offset 40. As everywhere in this class, a null
        /// owner throws on the flags read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_1_LANGUAGE_3(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 40), owner._hEADER_1_LANGUAGE_3, value);
                    return;
                }
            }
            owner._hEADER_1_LANGUAGE_3 = value;
        }

        /// <summary>
        /// For header 1, language 4 the formula gives 38 + 0 + 3 = 41, the last offset of the first
        /// header block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_1_LANGUAGE_4(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 41);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_1_LANGUAGE_4);
                    }
                }
            }
            return owner._hEADER_1_LANGUAGE_4;
        }

        /// <summary>
        /// The header 1, language 4 setter uses offset 41.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_1_LANGUAGE_4(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 41), owner._hEADER_1_LANGUAGE_4, value);
                    return;
                }
            }
            owner._hEADER_1_LANGUAGE_4 = value;
        }

        /// <summary>
        /// The second header block starts four offsets later: 38 + 4 + 0 = 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_2_LANGUAGE_1(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 42);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_2_LANGUAGE_1);
                    }
                }
            }
            return owner._hEADER_2_LANGUAGE_1;
        }

        /// <summary>
        /// The header 2, language 1 setter uses offset 42, matching its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_2_LANGUAGE_1(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 42), owner._hEADER_2_LANGUAGE_1, value);
                    return;
                }
            }
            owner._hEADER_2_LANGUAGE_1 = value;
        }

        /// <summary>
        /// For header 2, language 2 the formula gives 38 + 4 + 1 = 43.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_2_LANGUAGE_2(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 43);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_2_LANGUAGE_2);
                    }
                }
            }
            return owner._hEADER_2_LANGUAGE_2;
        }

        /// <summary>
        /// The header 2, language 2 setter uses offset 43.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_2_LANGUAGE_2(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 43), owner._hEADER_2_LANGUAGE_2, value);
                    return;
                }
            }
            owner._hEADER_2_LANGUAGE_2 = value;
        }

        /// <summary>
        /// For header 2, language 3 the formula gives 38 + 4 + 2 = 44.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_2_LANGUAGE_3(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 44);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_2_LANGUAGE_3);
                    }
                }
            }
            return owner._hEADER_2_LANGUAGE_3;
        }

        /// <summary>
        /// The header 2, language 3 setter uses offset 44.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_2_LANGUAGE_3(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 44), owner._hEADER_2_LANGUAGE_3, value);
                    return;
                }
            }
            owner._hEADER_2_LANGUAGE_3 = value;
        }

        /// <summary>
        /// For header 2, language 4 the formula gives 38 + 4 + 3 = 45, which closes the second
        /// block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_2_LANGUAGE_4(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 45);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_2_LANGUAGE_4);
                    }
                }
            }
            return owner._hEADER_2_LANGUAGE_4;
        }

        /// <summary>
        /// The header 2, language 4 setter uses offset 45.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_2_LANGUAGE_4(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 45), owner._hEADER_2_LANGUAGE_4, value);
                    return;
                }
            }
            owner._hEADER_2_LANGUAGE_4 = value;
        }

        /// <summary>
        /// The third header block begins at 38 + 8 + 0 = 46.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_3_LANGUAGE_1(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 46);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_3_LANGUAGE_1);
                    }
                }
            }
            return owner._hEADER_3_LANGUAGE_1;
        }

        /// <summary>
        /// The header 3, language 1 setter uses offset 46.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_3_LANGUAGE_1(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 46), owner._hEADER_3_LANGUAGE_1, value);
                    return;
                }
            }
            owner._hEADER_3_LANGUAGE_1 = value;
        }

        /// <summary>
        /// For header 3, language 2 the formula gives 38 + 8 + 1 = 47. With an inherited count of
        /// 5, fieldIndex would be 52.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_3_LANGUAGE_2(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 47);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_3_LANGUAGE_2);
                    }
                }
            }
            return owner._hEADER_3_LANGUAGE_2;
        }

        /// <summary>
        /// The header 3, language 2 setter uses offset 47.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_3_LANGUAGE_2(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 47), owner._hEADER_3_LANGUAGE_2, value);
                    return;
                }
            }
            owner._hEADER_3_LANGUAGE_2 = value;
        }

        /// <summary>
        /// For header 3, language 3 the formula gives 38 + 8 + 2 = 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_3_LANGUAGE_3(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 48);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_3_LANGUAGE_3);
                    }
                }
            }
            return owner._hEADER_3_LANGUAGE_3;
        }

        /// <summary>
        /// The header 3, language 3 setter uses offset 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_3_LANGUAGE_3(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 48), owner._hEADER_3_LANGUAGE_3, value);
                    return;
                }
            }
            owner._hEADER_3_LANGUAGE_3 = value;
        }

        /// <summary>
        /// For header 3, language 4 the formula gives 38 + 8 + 3 = 49.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_3_LANGUAGE_4(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 49);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_3_LANGUAGE_4);
                    }
                }
            }
            return owner._hEADER_3_LANGUAGE_4;
        }

        /// <summary>
        /// The header 3, language 4 setter uses offset 49.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_3_LANGUAGE_4(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 49), owner._hEADER_3_LANGUAGE_4, value);
                    return;
                }
            }
            owner._hEADER_3_LANGUAGE_4 = value;
        }

        /// <summary>
        /// The fourth header block begins at 38 + 12 + 0 = 50.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_4_LANGUAGE_1(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 50);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_4_LANGUAGE_1);
                    }
                }
            }
            return owner._hEADER_4_LANGUAGE_1;
        }

        /// <summary>
        /// The header 4, language 1 setter uses offset 50, and the same non-zero flag test applies.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_4_LANGUAGE_1(CFG_CREDIT_CARD owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    openAccessEnhancedStateManager.SetStringField(owner, (OpenAccessEnhancedInheritedFieldCount + 50), owner._hEADER_4_LANGUAGE_1, value);
                    return;
                }
            }
            owner._hEADER_4_LANGUAGE_1 = value;
        }

        /// <summary>
        /// For header 4, language 2 the formula gives 38 + 12 + 1 = 51, the highest offset in this
        /// class. Inserting a persistent field earlier in the order would shift every offset after
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_hEADER_4_LANGUAGE_2(CFG_CREDIT_CARD owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((openAccessEnhancedStateManager != null))
                {
                    // With an inherited count of 0 this is 51; any inherited count shifts the
                    // index by exactly that amount.
                    int fieldIndex = (OpenAccessEnhancedInheritedFieldCount + 51);
                    if ((openAccessEnhancedStateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // The string read for this index goes through GetStringField, with the
                        // backing value passed as the third argument.
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._hEADER_4_LANGUAGE_2);
                    }
                }
            }
            // A loaded field, non-positive flags or a missing manager all return the stored string
            // reference directly.
            return owner._hEADER_4_LANGUAGE_2;
        }
    }
}
