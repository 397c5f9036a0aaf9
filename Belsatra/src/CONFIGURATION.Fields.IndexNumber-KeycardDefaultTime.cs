/*
 * Static read and write accessors for one block of persistent CONFIGURATION fields, each going
 * through the object's OpenAccess state manager when one is attached and otherwise using the
 * backing field directly. Every accessor names its field by an absolute slot number: a fixed
 * constant from 116 to 134 plus OpenAccessEnhancedInheritedFieldCount. Getters ask the state
 * manager for a value only when OpenAccessEnhancedFlags is positive, a manager exists, and the
 * slot is not reported loaded. Setters pass the old and new values to the manager whenever the
 * flags are nonzero and a manager exists. Getter and setter for one field must use the same
 * constant, and EditorBrowsableState.Never hides every member here from editor completion lists.
 */
namespace Belsatra {
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Query;
    using FetchStrategy=Telerik.OpenAccess.FetchStrategy;

    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Returns the backing field with no flag or state manager check, unlike the other getters
        /// in this file, so reading slot 131 never goes through the manager and simply yields the
        /// int the object currently holds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_iNDEX_NUMBER(CONFIGURATION owner)
        {
            return owner._iNDEX_NUMBER;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNDEX_NUMBER(CONFIGURATION owner, int value)
        {
            // Unlike the other setters, this one does not test OpenAccessEnhancedFlags, so whether
            // a state manager is attached is the only thing that picks the branch.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // The slot is 131 plus the inherited field count, so an inherited count of 0 gives
                // slot 131 and a count of 5 gives 136. The current and new values are both handed
                // to SetField, and this branch never assigns the backing field itself.
                sm.SetField(owner, 131 + OpenAccessEnhancedInheritedFieldCount, owner._iNDEX_NUMBER, value);
            }
            else
            {
                // With no state manager to notify, the new value is stored straight into the
                // field.
                owner._iNDEX_NUMBER = value;
            }
        }

        /// <summary>
        /// Reads slot 125 plus the inherited count. All three nested conditions must hold before
        /// the state manager is consulted: positive flags, a manager present, and the slot not
        /// reported loaded. Every other case, including zero or negative flags, returns the backing
        /// field as it stands.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TELEPHONE_1(CONFIGURATION owner)
        {
            // A flags value of 0 or below goes straight to the plain field read, without reading
            // the state manager property at all.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // For example, with OpenAccessEnhancedInheritedFieldCount at 2, fieldNo is 127
                    // here. The matching setter repeats the same sum, so the two constants must
                    // change together.
                    int fieldNo = 125 + OpenAccessEnhancedInheritedFieldCount;
                    // When the manager reports the slot as loaded, the manager call is skipped and
                    // control falls through to the direct field return.
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        // The current field value is the third argument, and the string the
                        // manager returns goes to the caller. This method does not write that
                        // result back into the field.
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TELEPHONE_1);
                    }
                }
            }

            return owner._hOTEL_TELEPHONE_1;
        }

        /// <summary>
        /// Uses the same slot as the getter, 125, but tests the flags with != 0 rather than &gt; 0.
        /// A negative flags value therefore routes writes through the state manager, while reads of
        /// the same field bypass it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TELEPHONE_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Old and new values go to SetStringField. The early return means this branch
                    // never also assigns the backing field.
                    sm.SetStringField(owner, 125 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TELEPHONE_1, value);
                    return;
                }
            }

            // Reached when the flags are 0 or no manager is attached. A null string is stored as
            // is, with no check.
            owner._hOTEL_TELEPHONE_1 = value;
        }

        /// <summary>
        /// Same three-condition path as the first telephone getter, using slot 126, the next one
        /// after it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TELEPHONE_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 0 this resolves to 126, and with 4 to 130.
                    int fieldNo = 126 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TELEPHONE_2);
                    }
                }
            }

            return owner._hOTEL_TELEPHONE_2;
        }

        /// <summary>
        /// The constant 126 here must equal the getter's. A mismatch would report writes against a
        /// different slot from the one reads check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TELEPHONE_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The early return after this call keeps the backing field untouched on the
                    // managed path.
                    sm.SetStringField(owner, 126 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TELEPHONE_2, value);
                    return;
                }
            }

            // Used when the flags are zero or no manager is attached.
            owner._hOTEL_TELEPHONE_2 = value;
        }

        /// <summary>
        /// The four web site fields occupy consecutive slots 127 to 130, and each getter is paired
        /// with a setter using the same number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_WEB_SITE_1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 0 this is 127, and with 10 it is 137.
                    int fieldNo = 127 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_WEB_SITE_1);
                    }
                }
            }

            return owner._hOTEL_WEB_SITE_1;
        }

        /// <summary>
        /// Writes go to slot 127 through the manager when the flags are nonzero and a manager
        /// exists, and to the field otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_WEB_SITE_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 127 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_WEB_SITE_1, value);
                    return;
                }
            }

            owner._hOTEL_WEB_SITE_1 = value;
        }

        /// <summary>
        /// Same read path as the other string getters, using slot 128.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_WEB_SITE_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 128 sits between the first web site field (127) and the third (129).
                    int fieldNo = 128 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_WEB_SITE_2);
                    }
                }
            }

            return owner._hOTEL_WEB_SITE_2;
        }

        /// <summary>
        /// The setter for slot 128 follows the same nonzero-flags rule as the other setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_WEB_SITE_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 128 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_WEB_SITE_2, value);
                    return;
                }
            }

            owner._hOTEL_WEB_SITE_2 = value;
        }

        /// <summary>
        /// Reads slot 129, falling back to the field when the slot is loaded or no manager is
        /// consulted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_WEB_SITE_3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 129 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_WEB_SITE_3);
                    }
                }
            }

            return owner._hOTEL_WEB_SITE_3;
        }

        /// <summary>
        /// Slot 129 here must stay equal to the getter's constant.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_WEB_SITE_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 129 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_WEB_SITE_3, value);
                    return;
                }
            }

            owner._hOTEL_WEB_SITE_3 = value;
        }

        /// <summary>
        /// The last web site field, slot 130, the highest string slot in this file.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_WEB_SITE_4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 130 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_WEB_SITE_4);
                    }
                }
            }

            return owner._hOTEL_WEB_SITE_4;
        }

        /// <summary>
        /// Nonzero flags and an attached manager send old and new values to the manager, and
        /// otherwise the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_WEB_SITE_4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 130 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_WEB_SITE_4, value);
                    return;
                }
            }

            owner._hOTEL_WEB_SITE_4 = value;
        }

        /// <summary>
        /// A Nullable&lt;short&gt; field in slot 133, read through GetNullableField instead of
        /// GetStringField. The return type lets an absent value come back as null rather than a
        /// number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<short> OpenAccessEnhancedGet_jUMP_TO_POSTAL_CODE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 133 follows the index number (131) and the invoice field (132). The
                    // slot numbers in this file do not follow the order in which the methods
                    // appear, so each constant has to be checked on its own.
                    int fieldNo = 133 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetNullableField(owner, fieldNo, owner._jUMP_TO_POSTAL_CODE);
                    }
                }
            }

            return owner._jUMP_TO_POSTAL_CODE;
        }

        /// <summary>
        /// Same routing as the string setters, but for a Nullable&lt;short&gt; value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jUMP_TO_POSTAL_CODE(CONFIGURATION owner, Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // SetNullableField receives the old and new Nullable<short>, so assigning null
                    // is passed to the manager like any other value.
                    sm.SetNullableField(owner, 133 + OpenAccessEnhancedInheritedFieldCount, owner._jUMP_TO_POSTAL_CODE, value);
                    return;
                }
            }

            // Without flags or a manager, null or a number is stored directly in the nullable
            // field.
            owner._jUMP_TO_POSTAL_CODE = value;
        }

        /// <summary>
        /// The tax name fields with suffixes 3_1 through 5_3 hold slots 116 to 124, the lowest in
        /// this file. 3_x uses 116 to 118, 4_x uses 119 to 121, and 5_x uses 122 to 124.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_3_1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 0, the slot equals 116 + 3 × (first suffix − 3) +
                    // (second suffix − 1). For example, 4_2 gives 116 + 3 + 1 = 120, which matches
                    // its getter below.
                    int fieldNo = 116 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_3_1);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_3_1;
        }

        /// <summary>
        /// The slot constant 116 must match the getter above, and the flags test is != 0 as in
        /// every setter here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_3_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 116 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_3_1, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_3_1 = value;
        }

        /// <summary>
        /// Reads slot 117, the second slot of the 3_x group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_3_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 1 this becomes 118, the same number the 3_3 field
                    // uses when that count is 0.
                    int fieldNo = 117 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_3_2);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_3_2;
        }

        /// <summary>
        /// The setter for slot 117 passes old and new values to the manager when one applies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_3_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 117 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_3_2, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_3_2 = value;
        }

        /// <summary>
        /// Reads slot 118, the last of the 3_x group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_3_3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 118 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_3_3);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_3_3;
        }

        /// <summary>
        /// The setter for slot 118, assigning the field directly when the flags are 0 or no manager
        /// exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_3_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 118 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_3_3, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_3_3 = value;
        }

        /// <summary>
        /// The 4_x group starts at slot 119, directly after 3_3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_4_1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // By the formula above, 116 + 3 × 1 + 0 = 119.
                    int fieldNo = 119 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_4_1);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_4_1;
        }

        /// <summary>
        /// Writes for slot 119 go through SetStringField on the managed path and to the field
        /// otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_4_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 119 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_4_1, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_4_1 = value;
        }

        /// <summary>
        /// Reads slot 120, the middle of the 4_x group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_4_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 120 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_4_2);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_4_2;
        }

        /// <summary>
        /// The constant 120 here pairs with the getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_4_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 120 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_4_2, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_4_2 = value;
        }

        /// <summary>
        /// Reads slot 121, the last of the 4_x group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_4_3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 121 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_4_3);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_4_3;
        }

        /// <summary>
        /// The setter for slot 121. The early return on the managed path means the field is
        /// assigned only when that path is not taken.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_4_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 121 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_4_3, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_4_3 = value;
        }

        /// <summary>
        /// The 5_x group starts at slot 122.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_5_1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // By the formula, 116 + 3 × 2 + 0 = 122.
                    int fieldNo = 122 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_5_1);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_5_1;
        }

        /// <summary>
        /// The setter for slot 122, following the same nonzero-flags rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_5_1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 122 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_5_1, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_5_1 = value;
        }

        /// <summary>
        /// Reads slot 123.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_5_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 123 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_5_2);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_5_2;
        }

        /// <summary>
        /// The constant 123 here must stay in step with the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_5_2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 123 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_5_2, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_5_2 = value;
        }

        /// <summary>
        /// Reads slot 124, the last tax name slot and the one just before the first telephone field
        /// at 125.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_TAX_NAME_5_3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 124 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_TAX_NAME_5_3);
                    }
                }
            }

            return owner._hOTEL_TAX_NAME_5_3;
        }

        /// <summary>
        /// The setter for slot 124, the highest tax name slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_TAX_NAME_5_3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 124 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_TAX_NAME_5_3, value);
                    return;
                }
            }

            owner._hOTEL_TAX_NAME_5_3 = value;
        }

        /// <summary>
        /// A Nullable&lt;int&gt; field in slot 132, read through GetNullableField on the managed
        /// path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_iNVOICE_LL_REF(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 0 this is 132, one past the index number's 131.
                    int fieldNo = 132 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        // The field's current nullable value is passed as the third argument, and
                        // whatever the manager returns, including null, goes to the caller.
                        return sm.GetNullableField(owner, fieldNo, owner._iNVOICE_LL_REF);
                    }
                }
            }

            return owner._iNVOICE_LL_REF;
        }

        /// <summary>
        /// Same routing as the other setters, for a Nullable&lt;int&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVOICE_LL_REF(CONFIGURATION owner, Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Old and new Nullable<int> values both go to the manager, so clearing the
                    // value to null travels the same path as setting a number.
                    sm.SetNullableField(owner, 132 + OpenAccessEnhancedInheritedFieldCount, owner._iNVOICE_LL_REF, value);
                    return;
                }
            }

            owner._iNVOICE_LL_REF = value;
        }

        /// <summary>
        /// A Nullable&lt;DateTime&gt; in slot 134, the highest slot in this file. Reads follow the
        /// same path as the other nullable getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_kEYCARD_DEFAULT_TIME(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 0 this is 134, and with 3 it is 137.
                    int fieldNo = 134 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        // Only reached when the flags are positive, a manager exists, and slot 134
                        // is not reported loaded. The field's current value is passed along with
                        // the slot number.
                        return sm.GetNullableField(owner, fieldNo, owner._kEYCARD_DEFAULT_TIME);
                    }
                }
            }

            // Returned when the flags are not positive, no manager is attached, or the manager
            // reports slot 134 as loaded.
            return owner._kEYCARD_DEFAULT_TIME;
        }
    }
}
