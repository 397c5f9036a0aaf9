/*
 * Provides the static read and write paths for a run of CONFIGURATION's persistent fields: string
 * fields with CUSTOMER_TAX_NAME in their names, then an int, nullable decimals, nullable shorts
 * and a final string. Every accessor takes the owning instance, checks OpenAccessEnhancedFlags,
 * and looks up OpenAccessEnhancedStateManager; only when both allow it is the call handed to that
 * state manager, otherwise the private backing field is read or written directly. Each field is
 * addressed by a fixed slot number added to OpenAccessEnhancedInheritedFieldCount, and these
 * numbers run contiguously from 44 to 61. A getter and setter that belong together must share one
 * slot, and no other field may reuse it.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra
{
    public partial class CONFIGURATION : PersistenceCapable
    {
        /// <summary>
        /// Writes the tax name field with suffix 3_2 through the state manager when the instance is
        /// attached, and straight into the backing field otherwise. EditorBrowsableState.Never
        /// hides the method from IntelliSense, but it stays public and callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_2(CONFIGURATION owner, string value)
        {
            // Any nonzero flag value, negative included, sends the write toward the state manager.
            // The getters below take that route only for values above zero.
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                // The property is read once and kept in a local, so the null test and the call use
                // the same object. The cast to object makes the test a reference comparison that
                // no overloaded operator can change.
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    // The slot is 44 plus the inherited count; with an inherited count of 0 this
                    // is slot 44, with 5 it is 49. Both the current backing value and the new
                    // value are passed, and the return after the call means the backing field is
                    // not assigned here.
                    stateManager.SetStringField(owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_3_2, value);
                    return;
                }
            }
            // Reached when the flags are zero or there is no state manager; the value goes
            // straight into the field and nothing else is notified.
            owner._cUSTOMER_TAX_NAME_3_2 = value;
        }
        /// <summary>
        /// Reads the tax name field with suffix 3_3 from slot 45 plus the inherited count. Only an
        /// instance with positive flags, a state manager, and the slot not yet loaded gets its
        /// value from the manager; every other case returns the backing field as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_3(CONFIGURATION owner)
        {
            // Zero or negative flags skip the state manager entirely, so the raw field value is
            // returned even if it was never filled.
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // The index is assigned inside the IsLoaded call so the same number is passed
                    // to GetStringField. If the slot is already loaded, control falls through and
                    // the backing field is returned, since it already holds the value.
                    if (!stateManager.IsLoaded(owner, index = 45 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_3_3);
                }
            }
            return owner._cUSTOMER_TAX_NAME_3_3;
        }
        /// <summary>
        /// Setter paired with the getter above; it must use the same slot, 45, or writes would land
        /// in a different field from the one reads check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    // Same slot arithmetic as the getter: 45 plus the inherited count.
                    stateManager.SetStringField(owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_3_3, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_3_3 = value;
        }
        /// <summary>
        /// Getter for the tax name with suffix 3_4, slot 46; the flag, manager and load checks are
        /// the same as for 3_3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_4(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // For an inherited count of 2 this checks slot 48, which lies in the same
                    // numbering as the base class's own fields shifted upward.
                    if (!stateManager.IsLoaded(owner, index = 46 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_3_4);
                }
            }
            return owner._cUSTOMER_TAX_NAME_3_4;
        }
        /// <summary>
        /// Setter for the 3_4 tax name; it uses slot 46, matching its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 46 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_3_4, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_3_4 = value;
        }
        /// <summary>
        /// Getter for the 4_1 tax name at slot 47; the suffixes continue in groups of four, each
        /// taking the next slot in order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_1(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // An unloaded slot hands the current backing value to GetStringField along
                    // with the slot number.
                    if (!stateManager.IsLoaded(owner, index = 47 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_4_1);
                }
            }
            return owner._cUSTOMER_TAX_NAME_4_1;
        }
        /// <summary>
        /// Setter for the 4_1 tax name at slot 47.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 47 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_4_1, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_4_1 = value;
        }
        /// <summary>
        /// Getter for the 4_2 tax name at slot 48.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_2(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 48 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_4_2);
                }
            }
            return owner._cUSTOMER_TAX_NAME_4_2;
        }
        /// <summary>
        /// Setter for the 4_2 tax name; slot 48, as in its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_4_2, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_4_2 = value;
        }
        /// <summary>
        /// Getter for the 4_3 tax name at slot 49.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_3(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 49 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_4_3);
                }
            }
            return owner._cUSTOMER_TAX_NAME_4_3;
        }
        /// <summary>
        /// Setter for the 4_3 tax name at slot 49.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_4_3, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_4_3 = value;
        }
        /// <summary>
        /// Getter for the 4_4 tax name at slot 50, the last of the fourth group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_4_4(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 50 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_4_4);
                }
            }
            return owner._cUSTOMER_TAX_NAME_4_4;
        }
        /// <summary>
        /// Setter for the 4_4 tax name at slot 50.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_4_4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_4_4, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_4_4 = value;
        }
        /// <summary>
        /// Getter for the 5_1 tax name at slot 51, the first of the fifth group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_1(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 51 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_5_1);
                }
            }
            return owner._cUSTOMER_TAX_NAME_5_1;
        }
        /// <summary>
        /// Setter for the 5_1 tax name at slot 51.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_5_1, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_5_1 = value;
        }
        /// <summary>
        /// Getter for the 5_2 tax name at slot 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_2(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 52 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_5_2);
                }
            }
            return owner._cUSTOMER_TAX_NAME_5_2;
        }
        /// <summary>
        /// Setter for the 5_2 tax name at slot 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_5_2, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_5_2 = value;
        }
        /// <summary>
        /// Getter for the 5_3 tax name at slot 53.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_3(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 53 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_5_3);
                }
            }
            return owner._cUSTOMER_TAX_NAME_5_3;
        }
        /// <summary>
        /// Setter for the 5_3 tax name at slot 53.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_5_3, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_5_3 = value;
        }
        /// <summary>
        /// Getter for the 5_4 tax name at slot 54, the last string in the tax name run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_5_4(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 54 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._cUSTOMER_TAX_NAME_5_4);
                }
            }
            return owner._cUSTOMER_TAX_NAME_5_4;
        }
        /// <summary>
        /// Setter for the 5_4 tax name at slot 54.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_5_4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetStringField(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_5_4, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_5_4 = value;
        }
        /// <summary>
        /// Getter for a non-nullable int field at slot 55. The generic GetField&lt;int&gt; replaces
        /// the string-specific call, but the checks are identical; when the manager is bypassed the
        /// backing field's default of 0 can come back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static int OpenAccessEnhancedGet_dAYS_BEFORE_DELETE_CREDIT_CARD(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // GetField is called with the type argument int, matching the return type of
                    // this getter.
                    if (!stateManager.IsLoaded(owner, index = 55 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetField<int>(owner, index, owner._dAYS_BEFORE_DELETE_CREDIT_CARD);
                }
            }
            return owner._dAYS_BEFORE_DELETE_CREDIT_CARD;
        }
        /// <summary>
        /// Setter for the int field at slot 55; SetField&lt;int&gt; takes the old and new int
        /// values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dAYS_BEFORE_DELETE_CREDIT_CARD(CONFIGURATION owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    // Slot 55 plus the inherited count, the same number its getter uses.
                    stateManager.SetField<int>(owner, 55 + OpenAccessEnhancedInheritedFieldCount, owner._dAYS_BEFORE_DELETE_CREDIT_CARD, value);
                    return;
                }
            }
            owner._dAYS_BEFORE_DELETE_CREDIT_CARD = value;
        }
        /// <summary>
        /// Getter for a nullable decimal at slot 56. GetNullableField&lt;decimal&gt; takes the
        /// underlying decimal type and returns decimal?, so null can be returned as a valid value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static decimal? OpenAccessEnhancedGet_dEFAULT_ANNUAL_PERCENTAGE(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // The current decimal? backing value, possibly null, is passed along with the
                    // slot number.
                    if (!stateManager.IsLoaded(owner, index = 56 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetNullableField<decimal>(owner, index, owner._dEFAULT_ANNUAL_PERCENTAGE);
                }
            }
            return owner._dEFAULT_ANNUAL_PERCENTAGE;
        }
        /// <summary>
        /// Setter for the nullable decimal at slot 56; null is accepted and passed on like any
        /// other value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dEFAULT_ANNUAL_PERCENTAGE(CONFIGURATION owner, decimal? value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    // SetNullableField<decimal> is used rather than SetField, matching the
                    // decimal? type of the field.
                    stateManager.SetNullableField<decimal>(owner, 56 + OpenAccessEnhancedInheritedFieldCount, owner._dEFAULT_ANNUAL_PERCENTAGE, value);
                    return;
                }
            }
            owner._dEFAULT_ANNUAL_PERCENTAGE = value;
        }
        /// <summary>
        /// Getter for a nullable short at slot 57; same pattern as the decimal field, but with
        /// short as the type argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static short? OpenAccessEnhancedGet_dEFAULT_CHECK_IN_DATE_OFFSET(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // For an inherited count of 0 this is slot 57; the number has to stay in step
                    // with the setter below.
                    if (!stateManager.IsLoaded(owner, index = 57 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetNullableField<short>(owner, index, owner._dEFAULT_CHECK_IN_DATE_OFFSET);
                }
            }
            return owner._dEFAULT_CHECK_IN_DATE_OFFSET;
        }
        /// <summary>
        /// Setter for the nullable short at slot 57.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dEFAULT_CHECK_IN_DATE_OFFSET(CONFIGURATION owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetNullableField<short>(owner, 57 + OpenAccessEnhancedInheritedFieldCount, owner._dEFAULT_CHECK_IN_DATE_OFFSET, value);
                    return;
                }
            }
            owner._dEFAULT_CHECK_IN_DATE_OFFSET = value;
        }
        /// <summary>
        /// Getter for a second nullable decimal, at slot 58.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static decimal? OpenAccessEnhancedGet_dEFAULT_CREDIT_LIMIT(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 58 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetNullableField<decimal>(owner, index, owner._dEFAULT_CREDIT_LIMIT);
                }
            }
            return owner._dEFAULT_CREDIT_LIMIT;
        }
        /// <summary>
        /// Setter for the nullable decimal at slot 58.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dEFAULT_CREDIT_LIMIT(CONFIGURATION owner, decimal? value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetNullableField<decimal>(owner, 58 + OpenAccessEnhancedInheritedFieldCount, owner._dEFAULT_CREDIT_LIMIT, value);
                    return;
                }
            }
            owner._dEFAULT_CREDIT_LIMIT = value;
        }
        /// <summary>
        /// Getter for a nullable short at slot 59. The short type allows values from -32768 to
        /// 32767, and this code enforces no narrower range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static short? OpenAccessEnhancedGet_dEFAULT_DAY_OF_MONTH(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // An unloaded slot goes to GetNullableField<short>; a loaded one falls through
                    // to the backing field.
                    if (!stateManager.IsLoaded(owner, index = 59 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetNullableField<short>(owner, index, owner._dEFAULT_DAY_OF_MONTH);
                }
            }
            return owner._dEFAULT_DAY_OF_MONTH;
        }
        /// <summary>
        /// Setter for the nullable short at slot 59; the value is stored or forwarded without any
        /// range check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dEFAULT_DAY_OF_MONTH(CONFIGURATION owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetNullableField<short>(owner, 59 + OpenAccessEnhancedInheritedFieldCount, owner._dEFAULT_DAY_OF_MONTH, value);
                    return;
                }
            }
            owner._dEFAULT_DAY_OF_MONTH = value;
        }
        /// <summary>
        /// Getter for another nullable short, at slot 60.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static short? OpenAccessEnhancedGet_dEFAULT_GRACE_DAYS(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    if (!stateManager.IsLoaded(owner, index = 60 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetNullableField<short>(owner, index, owner._dEFAULT_GRACE_DAYS);
                }
            }
            return owner._dEFAULT_GRACE_DAYS;
        }
        /// <summary>
        /// Setter for the nullable short at slot 60.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dEFAULT_GRACE_DAYS(CONFIGURATION owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    stateManager.SetNullableField<short>(owner, 60 + OpenAccessEnhancedInheritedFieldCount, owner._dEFAULT_GRACE_DAYS, value);
                    return;
                }
            }
            owner._dEFAULT_GRACE_DAYS = value;
        }
        /// <summary>
        /// Getter for a string at slot 61, the highest slot in this range; it uses the same
        /// string-specific call as the tax name getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static string OpenAccessEnhancedGet_dEFAULT_HOLD_CODE(CONFIGURATION owner)
        {
            if ((int)(owner.OpenAccessEnhancedFlags) > 0)
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int index;
                    // Slot 61 plus the inherited count; a new field placed after this one would
                    // need the next free slot.
                    if (!stateManager.IsLoaded(owner, index = 61 + OpenAccessEnhancedInheritedFieldCount)) return stateManager.GetStringField(owner, index, owner._dEFAULT_HOLD_CODE);
                }
            }
            return owner._dEFAULT_HOLD_CODE;
        }
        /// <summary>
        /// Setter for the string at slot 61, the last accessor in this range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSet_dEFAULT_HOLD_CODE(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)(0))
            {
                StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    // Forwarded to SetStringField with the old and new values, and the method then
                    // returns without touching the backing field.
                    stateManager.SetStringField(owner, 61 + OpenAccessEnhancedInheritedFieldCount, owner._dEFAULT_HOLD_CODE, value);
                    return;
                }
            }
            // Written directly only when the flags are zero or there is no state manager.
            owner._dEFAULT_HOLD_CODE = value;
        }
    }
}
