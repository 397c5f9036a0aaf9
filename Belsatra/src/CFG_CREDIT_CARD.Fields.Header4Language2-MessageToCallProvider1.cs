/*
 * Routes reads and writes of persistent CFG_CREDIT_CARD fields through a Telerik OpenAccess
 * StateManager, covering field slots 51 to 68 counted past OpenAccessEnhancedInheritedFieldCount.
 * Each getter checks the owner's OpenAccessEnhancedFlags and state manager. If that field is not
 * yet loaded, the getter returns what GetStringField or GetField<T> yields; otherwise it returns
 * the private backing field. Each setter, when the flags are nonzero and a state manager is
 * attached, hands the slot number, old value and new value to SetStringField or SetField<T> and
 * returns; otherwise it assigns the backing field. A getter and setter for the same field share
 * one slot number, and the numbers rise by one per field in the order they appear here.
 */
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra
{
    public partial class CFG_CREDIT_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region modified

        /// <summary>
        /// Writes slot 51 plus the inherited count. With OpenAccessEnhancedInheritedFieldCount of 0
        /// the state manager sees 51, and with 2 it sees 53; the same offset shifts every slot
        /// number in this class. The EditorBrowsable(Never) attribute hides the method from editor
        /// completion lists, but it stays public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_4_LANGUAGE_2(CFG_CREDIT_CARD owner, string value)
        {
            // Zero flags skip the state manager and fall through to the plain assignment below.
            // Any nonzero value, negative included, enters this branch, whereas the getters enter
            // only on a positive value. A null owner throws NullReferenceException here.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The state manager is read once into a local, so the null test and the call below
                // use the same reference.
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                // An object with nonzero flags but no state manager still gets a direct assignment
                // below.
                if (stateManager != null)
                {
                    // The current backing value goes in as the old value and value as the new one.
                    // Null or empty strings are passed through unchanged because no check is made
                    // here.
                    stateManager.SetStringField(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_4_LANGUAGE_2, value);
                    // On this path the method does not assign _hEADER_4_LANGUAGE_2 itself; whether
                    // the field changes is left to SetStringField. Without this return, the field
                    // would also be written directly after the state manager call.
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached.
            owner._hEADER_4_LANGUAGE_2 = value;
        }

        /// <summary>
        /// Reads slot 52 plus the inherited count, the same slot its setter below writes. Only a
        /// positive flags value routes through the state manager; zero or negative flags read the
        /// backing field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hEADER_4_LANGUAGE_3(CFG_CREDIT_CARD owner)
        {
            // The test is > 0, not != 0, so a negative flags value takes the direct read even
            // though the matching setter would route the same object through SetStringField.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The slot is computed once so that IsLoaded and GetStringField ask about the
                    // same slot. With an inherited count of 4 this is 56.
                    int fieldNumber = 52 + OpenAccessEnhancedInheritedFieldCount;
                    // A loaded field skips the state manager call and falls to the final return,
                    // so the backing field is used as is. Only an unloaded field costs a
                    // GetStringField call, which also receives the current backing value.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._hEADER_4_LANGUAGE_3);
                }
            }
            // Also reached when no state manager is attached, in which case the value last
            // assigned directly is returned.
            return owner._hEADER_4_LANGUAGE_3;
        }

        /// <summary>
        /// Setter for slot 52, paired with the getter above. Changing the number in one without the
        /// other would make writes and reads refer to different slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_4_LANGUAGE_3(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old value is read from the backing field at call time, before any
                    // change, and passed with value.
                    stateManager.SetStringField(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_4_LANGUAGE_3, value);
                    return;
                }
            }
            owner._hEADER_4_LANGUAGE_3 = value;
        }
        /// <summary>
        /// Getter for slot 53, the last of the header language strings. It follows the same flags,
        /// null and IsLoaded tests as the getter for slot 52.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hEADER_4_LANGUAGE_4(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 53 + OpenAccessEnhancedInheritedFieldCount;
                    // For a loaded field the call is skipped and the final return yields
                    // _hEADER_4_LANGUAGE_4.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._hEADER_4_LANGUAGE_4);
                }
            }
            return owner._hEADER_4_LANGUAGE_4;
        }

        /// <summary>
        /// Setter for slot 53. Flags of zero, or a missing state manager, lead to plain assignment
        /// of _hEADER_4_LANGUAGE_4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_4_LANGUAGE_4(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_4_LANGUAGE_4, value);
                    return;
                }
            }
            owner._hEADER_4_LANGUAGE_4 = value;
        }

        /// <summary>
        /// First of the short-typed accessors. These use the generic GetField&lt;short&gt; instead
        /// of GetStringField but keep the same loaded test. The slot is 54; with an inherited count
        /// of 1 the state manager is asked about 55.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_hEADER_BOLD(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 54 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._hEADER_BOLD);
                }
            }
            return owner._hEADER_BOLD;
        }

        /// <summary>
        /// Writes slot 54 through SetField&lt;short&gt;. The parameter is a 16-bit short, so
        /// callers holding an int must cast, and no range check is made here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_BOLD(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The generic type argument matches the field's declared type, short. The same
                    // pattern holds for the char and int accessors further down.
                    stateManager.SetField<short>(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_BOLD, value);
                    return;
                }
            }
            owner._hEADER_BOLD = value;
        }
        /// <summary>
        /// Getter for slot 55. With an inherited count of 0 the state manager sees 55; with 10 it
        /// sees 65.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_hEADER_DOUBLE_WIDTH(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 55 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._hEADER_DOUBLE_WIDTH);
                }
            }
            return owner._hEADER_DOUBLE_WIDTH;
        }

        /// <summary>
        /// Setter for slot 55. On the direct path the short is stored with no validation, so any
        /// value from -32768 to 32767 is kept.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_DOUBLE_WIDTH(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 55 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_DOUBLE_WIDTH, value);
                    return;
                }
            }
            owner._hEADER_DOUBLE_WIDTH = value;
        }
        /// <summary>
        /// The only char-typed field here. GetField&lt;char&gt; receives the backing char, and slot
        /// 56 is used when the field is not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static char OpenAccessEnhancedGet_hEADER_JUSTIFICATION(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 56 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<char>(owner, fieldNumber, owner._hEADER_JUSTIFICATION);
                }
            }
            return owner._hEADER_JUSTIFICATION;
        }

        /// <summary>
        /// Setter for slot 56. The char is assigned as given, with no check of which characters are
        /// allowed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_JUSTIFICATION(CFG_CREDIT_CARD owner, char value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<char>(owner, 56 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_JUSTIFICATION, value);
                    return;
                }
            }
            owner._hEADER_JUSTIFICATION = value;
        }
        /// <summary>
        /// Getter for slot 57, read through GetField&lt;short&gt; only when the flags are positive,
        /// a state manager exists and IsLoaded reports false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_hEADER_RED(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 57 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._hEADER_RED);
                }
            }
            return owner._hEADER_RED;
        }

        /// <summary>
        /// Setter for slot 57. Nonzero flags with a state manager attached skip the direct
        /// assignment after SetField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_RED(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 57 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_RED, value);
                    return;
                }
            }
            owner._hEADER_RED = value;
        }
        /// <summary>
        /// Getter for slot 58. As in every getter here, the slot is recomputed on each call from
        /// the inherited count rather than cached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_hEADER_REVERSE(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 58 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._hEADER_REVERSE);
                }
            }
            return owner._hEADER_REVERSE;
        }

        /// <summary>
        /// Setter for slot 58, paired with the getter above by the number 58.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_REVERSE(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 58 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_REVERSE, value);
                    return;
                }
            }
            owner._hEADER_REVERSE = value;
        }
        /// <summary>
        /// Getter for slot 59, the last of the header short fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_hEADER_UNDERLINE(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 59 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._hEADER_UNDERLINE);
                }
            }
            return owner._hEADER_UNDERLINE;
        }

        /// <summary>
        /// Setter for slot 59. Passing the same value twice still reaches SetField&lt;short&gt;
        /// each time, because no equality check is made here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hEADER_UNDERLINE(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 59 + OpenAccessEnhancedInheritedFieldCount, owner._hEADER_UNDERLINE, value);
                    return;
                }
            }
            owner._hEADER_UNDERLINE = value;
        }
        /// <summary>
        /// The only int-typed field here, at slot 60. It uses GetField&lt;int&gt; with the same
        /// flags and IsLoaded tests as the short and char getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_iNTERFACE_USED(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 60 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<int>(owner, fieldNumber, owner._iNTERFACE_USED);
                }
            }
            return owner._iNTERFACE_USED;
        }

        /// <summary>
        /// Setter for slot 60 through SetField&lt;int&gt;. The full 32-bit range is accepted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNTERFACE_USED(CFG_CREDIT_CARD owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 60 + OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACE_USED, value);
                    return;
                }
            }
            owner._iNTERFACE_USED = value;
        }
        /// <summary>
        /// Getter for slot 61. The value is a short, so it is read through GetField&lt;short&gt;
        /// when the field is not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_lEADING_SPACES(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 61 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._lEADING_SPACES);
                }
            }
            return owner._lEADING_SPACES;
        }

        /// <summary>
        /// Setter for slot 61. No check on sign or size is made, so negative counts are stored as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lEADING_SPACES(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 61 + OpenAccessEnhancedInheritedFieldCount, owner._lEADING_SPACES, value);
                    return;
                }
            }
            owner._lEADING_SPACES = value;
        }
        /// <summary>
        /// Getter for slot 62, another short field following the same read path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_mANAGE_CC_DEFAULT_FOR_CUSTOMER(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 62 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._mANAGE_CC_DEFAULT_FOR_CUSTOMER);
                }
            }
            return owner._mANAGE_CC_DEFAULT_FOR_CUSTOMER;
        }

        /// <summary>
        /// Setter for slot 62. With an inherited count of 3 the state manager receives 65 together
        /// with the old and new shorts.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mANAGE_CC_DEFAULT_FOR_CUSTOMER(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 62 + OpenAccessEnhancedInheritedFieldCount, owner._mANAGE_CC_DEFAULT_FOR_CUSTOMER, value);
                    return;
                }
            }
            owner._mANAGE_CC_DEFAULT_FOR_CUSTOMER = value;
        }
        /// <summary>
        /// Getter for slot 63. With zero flags the stored short is returned directly, whatever its
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_mAX_NUMBER_YEAR_FOR_EXPIRY(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 63 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<short>(owner, fieldNumber, owner._mAX_NUMBER_YEAR_FOR_EXPIRY);
                }
            }
            return owner._mAX_NUMBER_YEAR_FOR_EXPIRY;
        }

        /// <summary>
        /// Setter for slot 63. A zero or negative short is stored without complaint, since no range
        /// check is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mAX_NUMBER_YEAR_FOR_EXPIRY(CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<short>(owner, 63 + OpenAccessEnhancedInheritedFieldCount, owner._mAX_NUMBER_YEAR_FOR_EXPIRY, value);
                    return;
                }
            }
            owner._mAX_NUMBER_YEAR_FOR_EXPIRY = value;
        }
        /// <summary>
        /// String getter for slot 64, the first of four message box language fields occupying slots
        /// 64 to 67 in order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_1(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 64 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._mESSAGE_BOX_LANGUAGE_1);
                }
            }
            return owner._mESSAGE_BOX_LANGUAGE_1;
        }

        /// <summary>
        /// Setter for slot 64 through SetStringField. A null string is accepted and forwarded as
        /// is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_1(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 64 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_BOX_LANGUAGE_1, value);
                    return;
                }
            }
            owner._mESSAGE_BOX_LANGUAGE_1 = value;
        }

        /// <summary>
        /// Getter for slot 65. Slot numbers run one higher than the previous language field: 64
        /// plus one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_2(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 65 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._mESSAGE_BOX_LANGUAGE_2);
                }
            }
            return owner._mESSAGE_BOX_LANGUAGE_2;
        }

        /// <summary>
        /// Setter for slot 65. It returns right after SetStringField, so the direct assignment at
        /// the end runs only on the plain path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_2(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 65 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_BOX_LANGUAGE_2, value);
                    return;
                }
            }
            owner._mESSAGE_BOX_LANGUAGE_2 = value;
        }
        /// <summary>
        /// Getter for slot 66, with the same positive-flags and IsLoaded tests as the other string
        /// getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_3(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 66 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._mESSAGE_BOX_LANGUAGE_3);
                }
            }
            return owner._mESSAGE_BOX_LANGUAGE_3;
        }

        /// <summary>
        /// Setter for slot 66. If the flags are nonzero but no state manager is attached, the
        /// string is written directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_3(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 66 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_BOX_LANGUAGE_3, value);
                    return;
                }
            }
            owner._mESSAGE_BOX_LANGUAGE_3 = value;
        }
        /// <summary>
        /// Getter for slot 67, the last of the message box language fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_4(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 67 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._mESSAGE_BOX_LANGUAGE_4);
                }
            }
            return owner._mESSAGE_BOX_LANGUAGE_4;
        }

        /// <summary>
        /// Setter for slot 67. It must keep 67 to match its getter; renumbering one without the
        /// other would desynchronise reads and writes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_4(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 67 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_BOX_LANGUAGE_4, value);
                    return;
                }
            }
            owner._mESSAGE_BOX_LANGUAGE_4 = value;
        }
        /// <summary>
        /// Getter for slot 68, the highest slot in this file. With an inherited count of 5 the
        /// state manager is asked about 73.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mESSAGE_TO_CALL_PROVIDER_1(CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 68 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._mESSAGE_TO_CALL_PROVIDER_1);
                }
            }
            return owner._mESSAGE_TO_CALL_PROVIDER_1;
        }

        /// <summary>
        /// Setter for slot 68. Like every setter here, it routes through the state manager only
        /// when the flags are nonzero and a state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_TO_CALL_PROVIDER_1(CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The backing string is read as the old value before the state manager call;
                    // the method then returns without assigning it itself.
                    stateManager.SetStringField(owner, 68 + OpenAccessEnhancedInheritedFieldCount, owner._mESSAGE_TO_CALL_PROVIDER_1, value);
                    return;
                }
            }
            // Plain assignment, reached only when the state manager path was not taken.
            owner._mESSAGE_TO_CALL_PROVIDER_1 = value;
        }
        #endregion
    }
}
