// Enhancer members of CONFIGURATION that no other piece of the class declares: written from the pieces' own
// pattern (slot numbers as in OpenAccessEnhancedReplaceField), so that the class is whole.
namespace Belsatra
{
    using System.ComponentModel;

    public partial class CONFIGURATION
    {
        /// <summary>
        /// Offset that turns each local slot number used in this part of the class into an absolute
        /// field number. Every getter and setter adds it to its slot, and
        /// OpenAccessEnhancedProvideField subtracts it before switching. It is static readonly and
        /// is not assigned here, so its value comes from the type's static initialization, and all
        /// three places depend on that same value. Example: with an offset of 5, slot 12 is field
        /// number 17 in both accessors for that field, and ProvideField(17) subtracts 5 and lands
        /// on case 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Static getter for the nullable int held in slot 9. The caller passes the instance as
        /// owner, so a null owner throws NullReferenceException at the first flag read. Every
        /// getter in this part has this shape: it computes the field number and calls IsLoaded only
        /// when the flags are positive and a state manager is attached, and only an unloaded field
        /// is read through the manager. A loaded field, an absent manager or flags of zero or below
        /// all end in a plain read of the backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aVAIL_ROOM_CHART_DATE_OFFSET(global::Belsatra.CONFIGURATION owner)
        {
            // Flags of zero or below skip the manager entirely, so an instance in that state
            // answers straight from its backing field without any call into Telerik OpenAccess.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // The manager property is read once into a local, so the null check and the two
                // later calls all see the same reference, even if the property's value changes
                // between reads.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // A positive flag value with no manager attached still falls through to the
                // backing field instead of failing.
                if (sm != null)
                {
                    // Absolute number for this field: 9 plus the inherited offset. It must equal
                    // the number the matching setter passes and the number ProvideField maps to
                    // case 9. With an offset of 2 it is 11 in all three places.
                    int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded field, the result of GetNullableField<int> is returned as
                    // is, and the current backing value is passed along with it. For a loaded
                    // field the condition fails and control drops to the direct read below, so
                    // IsLoaded decides which of the two sources answers.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<int>(owner, fieldIndex, owner._aVAIL_ROOM_CHART_DATE_OFFSET);
                }
            }
            // Reached for non-positive flags, a missing manager or an already loaded field. The
            // value returned may be null.
            return owner._aVAIL_ROOM_CHART_DATE_OFFSET;
        }

        /// <summary>
        /// Static setter for slot 9. Every setter in this part mirrors its getter but gates on the
        /// flags being non-zero. With a manager attached, it hands the field number, the current
        /// backing value and the new value to the manager and returns. Otherwise it assigns the
        /// backing field directly. A null owner throws at the flag read, and a null value is a
        /// legal nullable int here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aVAIL_ROOM_CHART_DATE_OFFSET(global::Belsatra.CONFIGURATION owner, System.Nullable<int> value)
        {
            // Only a flag value of exactly zero takes the direct-assignment path at the bottom
            // without looking for a manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The manager is fetched only after the flag test passes, so a write on an
                // instance with zero flags never reads the manager property.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Without a manager there is nothing to route the write through, so it falls to
                // the plain assignment.
                if (sm != null)
                {
                    // The backing field is read here before anything changes, so the manager
                    // receives the old value next to the new one. The slot expression must stay
                    // identical to the getter's 9 plus the offset.
                    sm.SetNullableField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._aVAIL_ROOM_CHART_DATE_OFFSET, value);
                    // The early return means this path never assigns the backing field itself; any
                    // update of it is left to SetNullableField. Without the return, the value
                    // would also be stored directly after the manager call.
                    return;
                }
            }
            // Direct store for zero flags or a missing manager; no manager call is made on this
            // path.
            owner._aVAIL_ROOM_CHART_DATE_OFFSET = value;
        }

        /// <summary>
        /// Getter for the string in slot 10. Strings go through GetStringField instead of the
        /// generic helpers, matching ProvidedStringField in case 10 of the switch. A null or empty
        /// string is returned like any other value; nothing here checks it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bACKUP_DIRECTORY(global::Belsatra.CONFIGURATION owner)
        {
            // Same positive-flag gate as the slot 9 getter; string fields follow exactly the same
            // route as value types.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Example: with an inherited offset of 3, the manager is asked about field 13,
                    // and ProvideField(13) subtracts 3 and reaches case 10, the same backing
                    // string.
                    int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                    // The current backing string, possibly null, is passed to GetStringField along
                    // with the field number. A loaded field never reaches this call.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._bACKUP_DIRECTORY);
                }
            }
            // Direct read for non-positive flags, no manager, or a field that is already loaded.
            return owner._bACKUP_DIRECTORY;
        }

        /// <summary>
        /// String setter for slot 10. When the flags are non-zero and a manager exists, it routes
        /// the old and new strings through SetStringField. A null value is forwarded or stored
        /// unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bACKUP_DIRECTORY(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Same 10 plus offset as the getter. Changing one without the other would send
                    // writes and reads to different field numbers.
                    sm.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._bACKUP_DIRECTORY, value);
                    return;
                }
            }
            // On this path a null value clears the backing string directly.
            owner._bACKUP_DIRECTORY = value;
        }

        /// <summary>
        /// Setter for the nullable short in slot 11. It is declared before its getter; the order in
        /// the file has no effect. What matters is that both use 11 and that case 11 provides the
        /// same backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bALANCE_FORWARD_MODE(global::Belsatra.CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The nullable variant SetNullableField<short> matches the field's short?
                    // type. The plain SetField<short> is used only for non-nullable shorts, such
                    // as slot 13.
                    sm.SetNullableField<short>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._bALANCE_FORWARD_MODE, value);
                    return;
                }
            }
            // Direct store; a null value leaves the field without a value.
            owner._bALANCE_FORWARD_MODE = value;
        }

        /// <summary>
        /// Getter for slot 11. On the direct path, a null backing value comes back as null. On the
        /// managed path for an unloaded field, the value is whatever GetNullableField&lt;short&gt;
        /// returns given the backing value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_bALANCE_FORWARD_MODE(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Example: offset 0 gives field 11 and offset 4 gives field 15; either way
                    // ProvideField brings it back to case 11.
                    int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<short>(owner, fieldIndex, owner._bALANCE_FORWARD_MODE);
                }
            }
            return owner._bALANCE_FORWARD_MODE;
        }

        /// <summary>
        /// Getter for the non-nullable int in slot 12. Non-nullable fields use GetField&lt;int&gt;
        /// rather than GetNullableField, so there is no null case. The type argument must match
        /// ProvidedField&lt;int&gt; in case 12 and SetField&lt;int&gt; in the setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cANCELLATION_POLICY_RECORD_NO(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Trace: for field number offset + 12, ProvideField computes 12 and provides
                    // _cANCELLATION_POLICY_RECORD_NO, the same field this getter reads.
                    int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded field, GetField<int> supplies the value, with the current
                    // backing int as its third argument.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<int>(owner, fieldIndex, owner._cANCELLATION_POLICY_RECORD_NO);
                }
            }
            return owner._cANCELLATION_POLICY_RECORD_NO;
        }

        /// <summary>
        /// Setter for slot 12. The int is forwarded through SetField&lt;int&gt; with its previous
        /// value, or stored directly. There is no range check, so zero and negative values pass
        /// unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cANCELLATION_POLICY_RECORD_NO(global::Belsatra.CONFIGURATION owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old and new ints both go to SetField<int>. Equal values are still
                    // forwarded, since nothing here compares them.
                    sm.SetField<int>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._cANCELLATION_POLICY_RECORD_NO, value);
                    return;
                }
            }
            owner._cANCELLATION_POLICY_RECORD_NO = value;
        }

        /// <summary>
        /// Setter for the plain short in slot 13, through SetField&lt;short&gt;. Any short,
        /// including zero and negative values, is passed on without validation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cAPITALIZE_WORD(global::Belsatra.CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old short is read immediately before the call, so the manager sees the
                    // value as it stood on entry.
                    sm.SetField<short>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._cAPITALIZE_WORD, value);
                    return;
                }
            }
            owner._cAPITALIZE_WORD = value;
        }

        /// <summary>
        /// Getter for slot 13. When the field is unloaded, GetField&lt;short&gt; supplies the
        /// value; otherwise the backing short is read directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cAPITALIZE_WORD(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cAPITALIZE_WORD);
                }
            }
            return owner._cAPITALIZE_WORD;
        }

        /// <summary>
        /// Setter for the nullable DateTime in slot 14. The DateTime, or null, is forwarded or
        /// stored as given; this code applies no time-zone, kind or date-part adjustment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHECK_IN_TIME(global::Belsatra.CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old and new DateTime? values are forwarded together under 14 plus the
                    // offset.
                    sm.SetNullableField<System.DateTime>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_IN_TIME, value);
                    return;
                }
            }
            owner._cHECK_IN_TIME = value;
        }

        /// <summary>
        /// Getter for slot 14. It returns the backing DateTime? unless the flags are positive, a
        /// manager is attached and IsLoaded reports the field unloaded; in that case
        /// GetNullableField&lt;DateTime&gt; answers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_IN_TIME(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_IN_TIME);
                }
            }
            return owner._cHECK_IN_TIME;
        }

        /// <summary>
        /// Setter for slot 15, the same shape as slot 14 with the next number. The two slots are
        /// adjacent and share a type, so swapped numbers would still compile and would route this
        /// field's writes to the other field's number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHECK_OUT_TIME(global::Belsatra.CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 15 plus the offset, one above the slot 14 number.
                    sm.SetNullableField<System.DateTime>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_OUT_TIME, value);
                    return;
                }
            }
            owner._cHECK_OUT_TIME = value;
        }

        /// <summary>
        /// Getter for slot 15. Keep its 15 in step with the setter and with case 15, which provides
        /// _cHECK_OUT_TIME.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_OUT_TIME(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_OUT_TIME);
                }
            }
            return owner._cHECK_OUT_TIME;
        }

        /// <summary>
        /// Setter for the nullable short in slot 17. Case 16 of the switch provides a different
        /// field, _cHECK_ZERO_BALANCE, so this number stays 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHILDREN_ALLOWED(global::Belsatra.CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 17 plus the offset, the same number the getter below computes.
                    sm.SetNullableField<short>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._cHILDREN_ALLOWED, value);
                    return;
                }
            }
            owner._cHILDREN_ALLOWED = value;
        }

        /// <summary>
        /// Getter for slot 17. With an offset of 1 it asks about field 18, which ProvideField maps
        /// back to case 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_cHILDREN_ALLOWED(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<short>(owner, fieldIndex, owner._cHILDREN_ALLOWED);
                }
            }
            return owner._cHILDREN_ALLOWED;
        }

        /// <summary>
        /// Getter for the nullable short in slot 18. It uses the same positive-flag, manager and
        /// IsLoaded tests as every getter here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_cONF_LETTER_MULTIPLE_USERS(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<short>(owner, fieldIndex, owner._cONF_LETTER_MULTIPLE_USERS);
                }
            }
            return owner._cONF_LETTER_MULTIPLE_USERS;
        }

        /// <summary>
        /// Setter for slot 18. A null value is forwarded to SetNullableField&lt;short&gt; or stored
        /// directly as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONF_LETTER_MULTIPLE_USERS(global::Belsatra.CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._cONF_LETTER_MULTIPLE_USERS, value);
                    return;
                }
            }
            owner._cONF_LETTER_MULTIPLE_USERS = value;
        }

        /// <summary>
        /// Setter for the string in slot 19, through SetStringField. The old string is read from
        /// the backing field first, so the manager receives it alongside the new one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_FIRST_NAME(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACT_FIRST_NAME, value);
                    return;
                }
            }
            owner._cONTACT_FIRST_NAME = value;
        }

        /// <summary>
        /// Getter for slot 19. An unloaded field is read with GetStringField; a loaded one comes
        /// from the backing string, which may be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONTACT_FIRST_NAME(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cONTACT_FIRST_NAME);
                }
            }
            return owner._cONTACT_FIRST_NAME;
        }

        /// <summary>
        /// Getter for the string in slot 20, directly after slot 19. The two strings differ only in
        /// their number and backing field, so each must keep its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONTACT_LAST_NAME(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 20 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cONTACT_LAST_NAME);
                }
            }
            return owner._cONTACT_LAST_NAME;
        }

        /// <summary>
        /// Setter for slot 20. It goes through SetStringField, or stores directly when the flags
        /// are zero or no manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_LAST_NAME(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACT_LAST_NAME, value);
                    return;
                }
            }
            owner._cONTACT_LAST_NAME = value;
        }

        /// <summary>
        /// Setter for the plain short in slot 21, via SetField&lt;short&gt;. Because the field is
        /// non-nullable, it can never be cleared to null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cORPORATE_RATE_PRIORITY(global::Belsatra.CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 21 plus the offset, passed to the non-nullable helper.
                    sm.SetField<short>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._cORPORATE_RATE_PRIORITY, value);
                    return;
                }
            }
            owner._cORPORATE_RATE_PRIORITY = value;
        }

        /// <summary>
        /// Getter for slot 21. Example: with offset 6 it asks about field 27, and ProvideField(27)
        /// subtracts 6 and reaches case 21.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cORPORATE_RATE_PRIORITY(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cORPORATE_RATE_PRIORITY);
                }
            }
            return owner._cORPORATE_RATE_PRIORITY;
        }

        /// <summary>
        /// Getter for the string in slot 35. Slots 22 to 34 are provided only by the switch. The
        /// tax-name accessors here follow the switch's layout of four per group, so suffix n_m sits
        /// at slot 35 + 4 × (n − 1) + (m − 1). Example: 2_3 is 35 + 4 + 2 = 41, which both its
        /// accessors and case 41 use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_1(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 35 plus the offset; case 35 provides the same backing string.
                    int fieldIndex = 35 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_1_1);
                }
            }
            return owner._cUSTOMER_TAX_NAME_1_1;
        }

        /// <summary>
        /// Setter for slot 35. Any string, including null or empty, is forwarded or stored without
        /// checks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_1(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_1_1, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_1_1 = value;
        }

        /// <summary>
        /// Setter for slot 36, the second string of the first group of four: 35 + 0 + 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_2(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_1_2, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_1_2 = value;
        }

        /// <summary>
        /// Getter for slot 36, read through GetStringField when the field is unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_2(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 36 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_1_2);
                }
            }
            return owner._cUSTOMER_TAX_NAME_1_2;
        }

        /// <summary>
        /// Setter for slot 37. By the formula above, 1_3 is 35 + 0 + 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_3(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_1_3, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_1_3 = value;
        }

        /// <summary>
        /// Getter for slot 37; it uses the same slot as its setter and as case 37.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_3(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 37 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_1_3);
                }
            }
            return owner._cUSTOMER_TAX_NAME_1_3;
        }

        /// <summary>
        /// Getter for slot 38, the last of the first group; slot 39 starts the second group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_1_4(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 38 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_1_4);
                }
            }
            return owner._cUSTOMER_TAX_NAME_1_4;
        }

        /// <summary>
        /// Setter for slot 38, via SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_1_4(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_1_4, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_1_4 = value;
        }

        /// <summary>
        /// Getter for slot 39, the first of the second group: 35 + 4 × 1 + 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_1(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 39 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_2_1);
                }
            }
            return owner._cUSTOMER_TAX_NAME_2_1;
        }

        /// <summary>
        /// Setter for slot 39. The old and new strings go to the manager together when one is
        /// attached and the flags are non-zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_1(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_2_1, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_2_1 = value;
        }

        /// <summary>
        /// Getter for slot 40: 35 + 4 + 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_2(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 40 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_2_2);
                }
            }
            return owner._cUSTOMER_TAX_NAME_2_2;
        }

        /// <summary>
        /// Setter for slot 40. It and the getter above must both change if the slot ever changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_2(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_2_2, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_2_2 = value;
        }

        /// <summary>
        /// Getter for slot 41: 35 + 4 + 2, the example traced at slot 35.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_3(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 41 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_2_3);
                }
            }
            return owner._cUSTOMER_TAX_NAME_2_3;
        }

        /// <summary>
        /// Setter for slot 41.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_3(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_2_3, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_2_3 = value;
        }

        /// <summary>
        /// Getter for slot 42, which closes the second group of four: 35 + 4 + 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_2_4(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 42 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_2_4);
                }
            }
            return owner._cUSTOMER_TAX_NAME_2_4;
        }

        /// <summary>
        /// Setter for slot 42.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_2_4(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_2_4, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_2_4 = value;
        }

        /// <summary>
        /// Setter for slot 43, the first of the third group: 35 + 8 + 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_TAX_NAME_3_1(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_TAX_NAME_3_1, value);
                    return;
                }
            }
            owner._cUSTOMER_TAX_NAME_3_1 = value;
        }

        /// <summary>
        /// Getter for slot 43, the same number its setter passes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_1(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 43 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_3_1);
                }
            }
            return owner._cUSTOMER_TAX_NAME_3_1;
        }

        /// <summary>
        /// Getter for slot 44: 35 + 8 + 1. Case 44 provides the same string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_TAX_NAME_3_2(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 44 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cUSTOMER_TAX_NAME_3_2);
                }
            }
            return owner._cUSTOMER_TAX_NAME_3_2;
        }

        /// <summary>
        /// Getter for the plain short in slot 285, near the top of the numbering; the switch runs
        /// up to 290. The field is non-nullable, so an unloaded value is read with
        /// GetField&lt;short&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_uSE_MESSENGER(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Example: with an offset of 10 this is field 295, and ProvideField(295)
                    // subtracts 10 and reaches case 285.
                    int fieldIndex = 285 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._uSE_MESSENGER);
                }
            }
            return owner._uSE_MESSENGER;
        }

        /// <summary>
        /// Setter for slot 285, via SetField&lt;short&gt;. Zero is stored or forwarded like any
        /// other value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uSE_MESSENGER(global::Belsatra.CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 285 + OpenAccessEnhancedInheritedFieldCount, owner._uSE_MESSENGER, value);
                    return;
                }
            }
            owner._uSE_MESSENGER = value;
        }

        /// <summary>
        /// Setter for the nullable short in slot 286. No range check is made here, so any short or
        /// null is accepted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vARIABLE_INVOICE_DAY_OF_MONTH(global::Belsatra.CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 286 + OpenAccessEnhancedInheritedFieldCount, owner._vARIABLE_INVOICE_DAY_OF_MONTH, value);
                    return;
                }
            }
            owner._vARIABLE_INVOICE_DAY_OF_MONTH = value;
        }

        /// <summary>
        /// Getter for slot 286, through GetNullableField&lt;short&gt; when the field is unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_vARIABLE_INVOICE_DAY_OF_MONTH(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 286 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetNullableField<short>(owner, fieldIndex, owner._vARIABLE_INVOICE_DAY_OF_MONTH);
                }
            }
            return owner._vARIABLE_INVOICE_DAY_OF_MONTH;
        }

        /// <summary>
        /// Getter for the string in slot 287. The adjacent string at 288 has the same type, so the
        /// two numbers must not be exchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wALLPAPER_ATTRIBUTE(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 287 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._wALLPAPER_ATTRIBUTE);
                }
            }
            return owner._wALLPAPER_ATTRIBUTE;
        }

        /// <summary>
        /// Setter for slot 287, via SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wALLPAPER_ATTRIBUTE(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 287 + OpenAccessEnhancedInheritedFieldCount, owner._wALLPAPER_ATTRIBUTE, value);
                    return;
                }
            }
            owner._wALLPAPER_ATTRIBUTE = value;
        }

        /// <summary>
        /// Getter for slot 288, one above the string at 287.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wALLPAPER_IMAGE(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 288 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._wALLPAPER_IMAGE);
                }
            }
            return owner._wALLPAPER_IMAGE;
        }

        /// <summary>
        /// Setter for slot 288; a null value is forwarded or stored as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wALLPAPER_IMAGE(global::Belsatra.CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 288 + OpenAccessEnhancedInheritedFieldCount, owner._wALLPAPER_IMAGE, value);
                    return;
                }
            }
            owner._wALLPAPER_IMAGE = value;
        }

        /// <summary>
        /// Setter for the plain short in slot 289, the highest slot with static accessors in this
        /// part. Case 290 is provided only by the switch.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wALLPAPER_USE(global::Belsatra.CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 289 + OpenAccessEnhancedInheritedFieldCount, owner._wALLPAPER_USE, value);
                    return;
                }
            }
            owner._wALLPAPER_USE = value;
        }

        /// <summary>
        /// Getter for slot 289, via GetField&lt;short&gt; when the field is unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_wALLPAPER_USE(global::Belsatra.CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 289 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._wALLPAPER_USE);
                }
            }
            return owner._wALLPAPER_USE;
        }

        /// <summary>
        /// Passes the current value of one field to the state manager. The absolute field number
        /// loses the inherited offset, the remaining local slot picks the backing field, and the
        /// matching Provided helper receives this instance, the unchanged absolute number and the
        /// raw backing value. It reads backing fields directly rather than through the getters, so
        /// IsLoaded is not consulted. The helper must match the field's type: ProvidedStringField
        /// for strings, ProvidedNullableField&lt;T&gt; for T?, and ProvidedField&lt;T&gt; for plain
        /// T. The manager property is used without a null check, so a null manager throws
        /// NullReferenceException in whichever case runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The same slots as OpenAccessEnhancedReplaceField.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Slots 0 to 8 are nullable shorts and nullable DateTimes, except slot 2, a plain
                // short, which therefore goes to ProvidedField<short>. Example: field number
                // offset + 6 reaches case 6 and provides _aUDIT_DATE as a nullable DateTime.
                case 0:
                    // The absolute fieldNumber, not the local slot, is what each Provided call
                    // receives, so the manager sees the same number the accessors use.
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aCCEPT_MORE_ROOM_THAN_BLOCKED);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _aLLOTMENT_RELEASE_TIME);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _aLLOW_DOUBLE_BOOKING);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aLLOW_TENTATIVE_GROUPS);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aLLOW_VOIDING);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aSK_TENTATIVE_DEFINITIVE);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _aUDIT_DATE);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aUTOMATIC_RELEASE_GROUP_BLOCK);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aUTO_LEARN_POSTAL_CODES);
                    break;
                // Slot 9 is the first slot that also has static accessors in this part. For each
                // such field, the getter, the setter and this case must use the same slot and the
                // same backing field.
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _aVAIL_ROOM_CHART_DATE_OFFSET);
                    break;
                // Trace: OpenAccessEnhancedProvideField(offset + 10) gives slot 10 and provides
                // _bACKUP_DIRECTORY as a string, the field the slot 10 accessors read and write.
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _bACKUP_DIRECTORY);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _bALANCE_FORWARD_MODE);
                    break;
                // Case 12 uses ProvidedField<int> because _cANCELLATION_POLICY_RECORD_NO is a
                // plain int, as in its GetField<int> and SetField<int> accessors. Case 13 likewise
                // uses ProvidedField<short>.
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _cANCELLATION_POLICY_RECORD_NO);
                    break;
                case 13:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _cAPITALIZE_WORD);
                    break;
                // Slots 14 and 15 are both nullable DateTimes, so the types would not catch a swap
                // between them.
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cHECK_IN_TIME);
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cHECK_OUT_TIME);
                    break;
                // Slot 16 provides a nullable short; the slots around it, 15 and 17, belong to
                // _cHECK_OUT_TIME and _cHILDREN_ALLOWED.
                case 16:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cHECK_ZERO_BALANCE);
                    break;
                case 17:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cHILDREN_ALLOWED);
                    break;
                case 18:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cONF_LETTER_MULTIPLE_USERS);
                    break;
                case 19:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cONTACT_FIRST_NAME);
                    break;
                case 20:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cONTACT_LAST_NAME);
                    break;
                case 21:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _cORPORATE_RATE_PRIORITY);
                    break;
                // Slots 22 to 25 are four strings numbered 1 to 4 in slot order, and slots 26 to
                // 29 are four nullable decimals in the same order. Suffix k therefore sits at 21 +
                // k and 25 + k respectively; for example, _cURRENCY_RATE_3 is at 28.
                case 22:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY_1);
                    break;
                case 23:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY_2);
                    break;
                case 24:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY_3);
                    break;
                case 25:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY_4);
                    break;
                case 26:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _cURRENCY_RATE_1);
                    break;
                case 27:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _cURRENCY_RATE_2);
                    break;
                case 28:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _cURRENCY_RATE_3);
                    break;
                case 29:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _cURRENCY_RATE_4);
                    break;
                // Slot 30 is a nullable short; slots 31 to 34 are four strings with suffixes 1 to
                // 4 at 30 + k.
                case 30:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cURRENT_SHIFT);
                    break;
                case 31:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_LANGUAGE_1);
                    break;
                case 32:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_LANGUAGE_2);
                    break;
                case 33:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_LANGUAGE_3);
                    break;
                case 34:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_LANGUAGE_4);
                    break;
                // Slots 35 to 54 are twenty strings in five groups of four, with suffix n_m at 35
                // + 4 × (n − 1) + (m − 1). Example: _cUSTOMER_TAX_NAME_5_4 is 35 + 16 + 3 = 54,
                // the last case before the int at 55.
                case 35:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_1_1);
                    break;
                case 36:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_1_2);
                    break;
                case 37:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_1_3);
                    break;
                case 38:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_1_4);
                    break;
                case 39:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_2_1);
                    break;
                case 40:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_2_2);
                    break;
                case 41:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_2_3);
                    break;
                case 42:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_2_4);
                    break;
                case 43:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_3_1);
                    break;
                case 44:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_3_2);
                    break;
                case 45:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_3_3);
                    break;
                case 46:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_3_4);
                    break;
                case 47:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_4_1);
                    break;
                case 48:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_4_2);
                    break;
                case 49:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_4_3);
                    break;
                case 50:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_4_4);
                    break;
                // The fifth group runs from 51 to 54: 35 + 16 + (m − 1).
                case 51:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_5_1);
                    break;
                case 52:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_5_2);
                    break;
                case 53:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_5_3);
                    break;
                case 54:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_TAX_NAME_5_4);
                    break;
                // Slot 55 is a plain int and uses ProvidedField<int>. From 56 to 66 the types
                // alternate among nullable decimal, nullable short and string, and each case names
                // its own helper.
                case 55:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _dAYS_BEFORE_DELETE_CREDIT_CARD);
                    break;
                case 56:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _dEFAULT_ANNUAL_PERCENTAGE);
                    break;
                case 57:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _dEFAULT_CHECK_IN_DATE_OFFSET);
                    break;
                case 58:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _dEFAULT_CREDIT_LIMIT);
                    break;
                case 59:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _dEFAULT_DAY_OF_MONTH);
                    break;
                case 60:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _dEFAULT_GRACE_DAYS);
                    break;
                case 61:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dEFAULT_HOLD_CODE);
                    break;
                case 62:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _dEFAULT_MINIMUM_FINANCE);
                    break;
                case 63:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _dEFAULT_NET_DAYS);
                    break;
                case 64:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _dEFAULT_NUMBER_ADULTS);
                    break;
                case 65:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dEFAULT_RATE_CODE);
                    break;
                case 66:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dEFAULT_ROOM_TYPE);
                    break;
                // Slot 67 is a plain short, provided with ProvidedField<short>, while slot 68 next
                // to it is a nullable short; each case uses the helper that matches its field's
                // declared type.
                case 67:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _dISPLAY_CANCEL_RAISONS);
                    break;
                case 68:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _dISPLAY_FOLIO_ON_CHECK_IN);
                    break;
                case 69:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dOCUMENT_PATH);
                    break;
                // Slots 70 to 77 mix nullable short, string, nullable int and plain short. Slots
                // 74 and 77 are plain shorts and use ProvidedField<short>; slot 72 is a nullable
                // int.
                case 70:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _eMAIL_INVOICE_AUTOMATICALLY);
                    break;
                case 71:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAIL_PASSWORD);
                    break;
                case 72:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _eMAIL_PORT);
                    break;
                case 73:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAIL_SERVER);
                    break;
                case 74:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _eMAIL_SSL_MODE);
                    break;
                case 75:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _eMAIL_TLS_MODE);
                    break;
                case 76:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _eMAIL_USERNAME);
                    break;
                case 77:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _eNABLE_INVENTORY_INCLUDE_TAX);
                    break;
                // Slots 78 to 85 are eight nullable DateTimes numbered 1 to 8 at 77 + k. The
                // matching start series sits at 178 to 185, exactly 100 slots higher, so suffix k
                // has its end at 77 + k and its start at 177 + k.
                case 78:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_1);
                    break;
                case 79:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_2);
                    break;
                case 80:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_3);
                    break;
                case 81:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_4);
                    break;
                case 82:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_5);
                    break;
                case 83:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_6);
                    break;
                case 84:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_7);
                    break;
                case 85:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eND_CLOSED_DATE_8);
                    break;
                // Slot 86 is a plain short and 87 and 88 are nullable ints. Slot 89 is a plain
                // short, 90 and 92 are nullable ints around the nullable short at 91, and 93 is a
                // string.
                case 86:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _gET_CREDIT_CARD_FOR_DESK_FOLIO);
                    break;
                case 87:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _gL_CURRENCY_CODE);
                    break;
                case 88:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _gL_TRAVEL_AGENT_CURRENCY_CODE);
                    break;
                case 89:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _gROUP_RATE_PRIORITY);
                    break;
                case 90:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _belsaTra_FONT_COLOUR);
                    break;
                case 91:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _belsaTra_FONT_SIZE);
                    break;
                case 92:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _belsaTra_FONT_STYLE);
                    break;
                case 93:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _belsaTra_FONT_TYPEFACE);
                    break;
                // Every slot from 94 to 130 is a string and uses ProvidedStringField.
                case 94:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_ADDRESS_1);
                    break;
                case 95:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_ADDRESS_2);
                    break;
                case 96:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_CITY);
                    break;
                case 97:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_COUNTRY);
                    break;
                case 98:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_EMAIL);
                    break;
                case 99:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_FAX_1);
                    break;
                case 100:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_FAX_2);
                    break;
                case 101:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_IMAGE);
                    break;
                case 102:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_LANGUAGE_1);
                    break;
                case 103:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_LANGUAGE_2);
                    break;
                case 104:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_LANGUAGE_3);
                    break;
                case 105:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_LANGUAGE_4);
                    break;
                // Within _hOTEL_LANGUAGE_1 to _4, suffix k is at 101 + k. _hOTEL_ADDRESS_1 and _2
                // sit at 94 and 95, and the _hOTEL_FAX pair at 99 and 100.
                case 106:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_NAME);
                    break;
                case 107:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_POSTAL_CODE);
                    break;
                case 108:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_PROVINCE);
                    break;
                case 109:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_SUPPORT_EMAIL);
                    break;
                // Slots 110 to 124 are fifteen strings in five groups of three, unlike the groups
                // of four starting at 35. Suffix n_m is at 110 + 3 × (n − 1) + (m − 1). Example:
                // _hOTEL_TAX_NAME_4_2 is 110 + 9 + 1 = 120.
                case 110:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_1_1);
                    break;
                case 111:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_1_2);
                    break;
                case 112:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_1_3);
                    break;
                case 113:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_2_1);
                    break;
                case 114:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_2_2);
                    break;
                case 115:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_2_3);
                    break;
                case 116:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_3_1);
                    break;
                case 117:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_3_2);
                    break;
                case 118:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_3_3);
                    break;
                case 119:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_4_1);
                    break;
                case 120:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_4_2);
                    break;
                case 121:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_4_3);
                    break;
                case 122:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_5_1);
                    break;
                case 123:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_5_2);
                    break;
                case 124:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TAX_NAME_5_3);
                    break;
                // Slots 125 to 130 are strings: _hOTEL_TELEPHONE_1 and _2 at 124 + k, and
                // _hOTEL_WEB_SITE_1 to _4 at 126 + k.
                case 125:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TELEPHONE_1);
                    break;
                case 126:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_TELEPHONE_2);
                    break;
                case 127:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_WEB_SITE_1);
                    break;
                case 128:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_WEB_SITE_2);
                    break;
                case 129:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_WEB_SITE_3);
                    break;
                case 130:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_WEB_SITE_4);
                    break;
                // Slot 131 is a plain int, 132 a nullable int, 133 a nullable short, 134 a
                // nullable DateTime and 135 a nullable int. Slots 136 and 137 are nullable
                // DateTimes.
                case 131:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _iNDEX_NUMBER);
                    break;
                case 132:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _iNVOICE_LL_REF);
                    break;
                case 133:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _jUMP_TO_POSTAL_CODE);
                    break;
                case 134:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _kEYCARD_DEFAULT_TIME);
                    break;
                case 135:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _kEYCARD_TIME_RULE);
                    break;
                case 136:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lAST_RELEASE_DATE);
                    break;
                case 137:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lAST_RELEASE_TIME);
                    break;
                // Slots 138 and 141 are plain shorts and 142 is a plain int, all through
                // ProvidedField. Slots 139, 140 and 143 are nullable shorts.
                case 138:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _lL_SEND_EMAIL_WITH_MAPI);
                    break;
                case 139:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _lOCKOUT_MODE);
                    break;
                case 140:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _mD_PRESENT);
                    break;
                case 141:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _mEMBER_RATE_PRIORITY);
                    break;
                case 142:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mESSAGE_EXPIRY_TIMES);
                    break;
                case 143:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _mICROS_THREE_LINES);
                    break;
                // Slots 144 and 145 are strings, 146 to 151 nullable shorts, 152 a nullable
                // DateTime, 153 to 155 nullable shorts and 156 a string.
                case 144:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _alleRel_SUPPORT_EMAIL);
                    break;
                case 145:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _alleRel_WEB_SITE);
                    break;
                case 146:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _mOVE_TO_NEXT_ROOM);
                    break;
                case 147:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _mS_OFFICE_INSTALLED);
                    break;
                case 148:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _nIGHT_AUDIT_AUTOMATICALLY);
                    break;
                case 149:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _nIGHT_AUDIT_CHECK_IN);
                    break;
                case 150:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _nIGHT_AUDIT_LAST_STATUS);
                    break;
                case 151:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _nIGHT_AUDIT_PAY_CKECK_OUT);
                    break;
                case 152:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _nIGHT_AUDIT_TIME);
                    break;
                case 153:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _oFFER_BEST_RATE);
                    break;
                case 154:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _oPEN_FOLIO_BEFORE_CHECK_IN);
                    break;
                case 155:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _oVERLAP_RESERVATIONS_WARNING);
                    break;
                case 156:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _oVERRIDE_RL_PASSWORD);
                    break;
                // Slots 157 and 158 are nullable shorts, 159 and 160 are plain ints through
                // ProvidedField<int>, and 161 is a string.
                case 157:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pETS_ALLOWED);
                    break;
                case 158:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pRINT_PACKAGE_DETAIL);
                    break;
                case 159:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECEIPT_PRINTER_RECORD_NO);
                    break;
                case 160:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rEFERENCE_RR_RECORD_NO);
                    break;
                case 161:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEGISTRATION_KEY);
                    break;
                // Slots 162 to 172 and 192 to 202 have the same layout, exactly 30 slots apart:
                // four body strings, three plain shorts and four subject strings. Example: the
                // third subject string is at 171 in the first series and at 201 in the second.
                case 162:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_BODY_LANGUAGE_1);
                    break;
                case 163:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_BODY_LANGUAGE_2);
                    break;
                case 164:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_BODY_LANGUAGE_3);
                    break;
                case 165:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_BODY_LANGUAGE_4);
                    break;
                case 166:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _rEMINDER_EMAIL_DAYS);
                    break;
                case 167:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _rEMINDER_EMAIL_WEB_ONLY);
                    break;
                case 168:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _rEMINDER_EXCLUDE_MEETING_ROOM);
                    break;
                case 169:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_SUBJECT_LANGUAGE_1);
                    break;
                case 170:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_SUBJECT_LANGUAGE_2);
                    break;
                case 171:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_SUBJECT_LANGUAGE_3);
                    break;
                case 172:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rEMINDER_SUBJECT_LANGUAGE_4);
                    break;
                // Slot 173 is a plain short, 174, 175 and 177 are nullable shorts, and 176 is a
                // plain int via ProvidedField<int>.
                case 173:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _rEPLACE_ADULTS_WITH_ROOMS);
                    break;
                case 174:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _rEQUIRE_LAUNCH_PROGRAM);
                    break;
                case 175:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _rESERVATION_AGE);
                    break;
                case 176:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _sERIAL_NUMBER);
                    break;
                case 177:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _sPLIT_PACKAGES);
                    break;
                // Start dates 1 to 8 sit at 177 + k, one hundred slots above the end dates at 78
                // to 85; both series are nullable DateTimes.
                case 178:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_1);
                    break;
                case 179:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_2);
                    break;
                case 180:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_3);
                    break;
                case 181:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_4);
                    break;
                case 182:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_5);
                    break;
                case 183:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_6);
                    break;
                case 184:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_7);
                    break;
                case 185:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _sTART_CLOSED_DATE_8);
                    break;
                // Slot 186 and the four _sUB_FOLIO_LABEL strings at 187 to 190, A to D, are
                // strings; 191 is a nullable short.
                case 186:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sTART_FISCAL_YEAR);
                    break;
                case 187:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUB_FOLIO_LABEL_A);
                    break;
                case 188:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUB_FOLIO_LABEL_B);
                    break;
                case 189:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUB_FOLIO_LABEL_C);
                    break;
                case 190:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sUB_FOLIO_LABEL_D);
                    break;
                case 191:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _tAKE_INDIVIDUAL_RESERVATION);
                    break;
                case 192:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_BODY_LANGUAGE_1);
                    break;
                case 193:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_BODY_LANGUAGE_2);
                    break;
                case 194:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_BODY_LANGUAGE_3);
                    break;
                case 195:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_BODY_LANGUAGE_4);
                    break;
                case 196:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _tHANK_YOU_EMAIL_DAYS);
                    break;
                case 197:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _tHANK_YOU_EMAIL_WEB_ONLY);
                    break;
                case 198:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _tHANK_YOU_EXCLUDE_MEETING_ROOM);
                    break;
                case 199:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_SUBJECT_LANGUAGE_1);
                    break;
                case 200:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_SUBJECT_LANGUAGE_2);
                    break;
                case 201:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_SUBJECT_LANGUAGE_3);
                    break;
                case 202:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tHANK_YOU_SUBJECT_LANGUAGE_4);
                    break;
                // Slot 203 is a string and 204 a nullable int.
                case 203:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tRAINING_DATABASE);
                    break;
                case 204:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATE_BY);
                    break;
                // From 205 to 284 the fields come in ten groups of eight, with suffix k at base +
                // k − 1 and bases 205, 213, 221, 229, 237, 245, 253, 261, 269 and 277. The groups
                // at 221 and 269 are strings; the other eight groups are nullable shorts. Example:
                // _uSER_FIELD_SIZE_5 is 261 + 4 = 265.
                case 205:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_1);
                    break;
                case 206:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_2);
                    break;
                case 207:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_3);
                    break;
                case 208:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_4);
                    break;
                case 209:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_5);
                    break;
                case 210:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_6);
                    break;
                case 211:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_7);
                    break;
                case 212:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DATA_TYPE_8);
                    break;
                // The group at 213 is provided with ProvidedNullableField<short>, the type the
                // switch gives all eight of these fields.
                case 213:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_1);
                    break;
                case 214:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_2);
                    break;
                case 215:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_3);
                    break;
                case 216:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_4);
                    break;
                case 217:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_5);
                    break;
                case 218:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_6);
                    break;
                case 219:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_7);
                    break;
                case 220:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_DECIMAL_8);
                    break;
                // Slots 221 to 228 are strings, so each uses ProvidedStringField, while the groups
                // on either side use ProvidedNullableField<short>.
                case 221:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_1);
                    break;
                case 222:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_2);
                    break;
                case 223:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_3);
                    break;
                case 224:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_4);
                    break;
                case 225:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_5);
                    break;
                case 226:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_6);
                    break;
                case 227:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_7);
                    break;
                case 228:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_LIST_8);
                    break;
                case 229:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_1);
                    break;
                case 230:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_2);
                    break;
                case 231:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_3);
                    break;
                case 232:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_4);
                    break;
                case 233:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_5);
                    break;
                case 234:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_6);
                    break;
                case 235:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_7);
                    break;
                case 236:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_CHECKIN_8);
                    break;
                // The groups at 229, 237, 245 and 253 are all nullable shorts with the same suffix
                // pattern; _uSER_FIELD_REQ_RESERVE_BQ_1 at 253 starts the fourth of them.
                case 237:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_1);
                    break;
                case 238:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_2);
                    break;
                case 239:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_3);
                    break;
                case 240:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_4);
                    break;
                case 241:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_5);
                    break;
                case 242:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_6);
                    break;
                case 243:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_7);
                    break;
                case 244:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQUIRED_RESERVE_8);
                    break;
                case 245:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_1);
                    break;
                case 246:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_2);
                    break;
                case 247:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_3);
                    break;
                case 248:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_4);
                    break;
                case 249:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_5);
                    break;
                case 250:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_6);
                    break;
                case 251:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_7);
                    break;
                case 252:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_CHECKIN_BQ_8);
                    break;
                case 253:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_1);
                    break;
                case 254:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_2);
                    break;
                case 255:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_3);
                    break;
                case 256:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_4);
                    break;
                case 257:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_5);
                    break;
                case 258:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_6);
                    break;
                case 259:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_7);
                    break;
                case 260:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_REQ_RESERVE_BQ_8);
                    break;
                // The _uSER_FIELD_SIZE fields 1 to 8 sit at 260 + k.
                case 261:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_1);
                    break;
                case 262:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_2);
                    break;
                case 263:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_3);
                    break;
                case 264:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_4);
                    break;
                case 265:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_5);
                    break;
                case 266:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_6);
                    break;
                case 267:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_7);
                    break;
                case 268:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_SIZE_8);
                    break;
                // Slots 269 to 276 are strings; for example, _uSER_FIELD_TITLE_3 is 269 + 2 = 271.
                case 269:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_1);
                    break;
                case 270:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_2);
                    break;
                case 271:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_3);
                    break;
                case 272:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_4);
                    break;
                case 273:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_5);
                    break;
                case 274:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_6);
                    break;
                case 275:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_7);
                    break;
                case 276:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uSER_FIELD_TITLE_8);
                    break;
                // The last group of eight, 277 to 284, ends the run of _uSER_FIELD entries before
                // slot 285.
                case 277:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_1);
                    break;
                case 278:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_2);
                    break;
                case 279:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_3);
                    break;
                case 280:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_4);
                    break;
                case 281:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_5);
                    break;
                case 282:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_6);
                    break;
                case 283:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_7);
                    break;
                case 284:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uSER_FIELD_TYPE_8);
                    break;
                // Slots 285 to 289 also have static accessors in this part, and each case here
                // names the same backing field and type as those accessors. These are plain shorts
                // at 285 and 289, a nullable short at 286, and strings at 287 and 288.
                case 285:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _uSE_MESSENGER);
                    break;
                case 286:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _vARIABLE_INVOICE_DAY_OF_MONTH);
                    break;
                case 287:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _wALLPAPER_ATTRIBUTE);
                    break;
                case 288:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _wALLPAPER_IMAGE);
                    break;
                case 289:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _wALLPAPER_USE);
                    break;
                // Slot 290 is the highest slot handled; it is a nullable short.
                case 290:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _wEEKDAY_BITMAP);
                    break;
                // Any slot outside 0 to 290 lands here, including a negative slot when the field
                // number is below the inherited offset. Nothing is passed to the manager; a
                // MemberAccessException with a constant message is thrown instead.
                default:
                    throw new System.MemberAccessException(@"Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
    }
}
