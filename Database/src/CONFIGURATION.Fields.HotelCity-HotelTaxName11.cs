/*
 * Static getter and setter pairs send reads and writes of CONFIGURATION's persistent backing
 * fields, from _hOTELCITY to _hOTELTAXNAME11, through the Telerik OpenAccess state manager. Each
 * field has a fixed slot number: OpenAccessEnhancedInheritedFieldCount plus an offset from 90 to
 * 108, one offset per field in ascending order. The getter and setter of a field must use the same
 * offset. A getter asks the state manager only when OpenAccessEnhancedFlags is positive, a manager
 * is attached and the slot is not yet loaded; in every other case it returns the backing field. A
 * setter hands the old and new values to the manager whenever the flags are nonzero and a manager
 * is attached, and otherwise writes the field directly.
 */
namespace Database
{
    public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Writes _hOTELCITY at slot offset 90. EditorBrowsable Never hides this method from
        /// IntelliSense listings. A null owner throws NullReferenceException at the first read of
        /// its flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELCITY(CONFIGURATION owner, global::System.String value)
        {
            // The getters test for a positive value, but this setter tests for nonzero. A negative
            // flags value therefore still reaches the state manager here, while the matching
            // getter would read the field directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The manager is read once into a local, so the null test and the call below act
                // on the same reference.
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                // When the flags are set but no manager is attached, control falls through to the
                // plain field write at the end.
                if (localStateManager != null)
                {
                    // The current field value goes in as the old value beside the new one, and
                    // this method does not assign the field itself on this path. With an inherited
                    // count of 3, for example, the slot passed here is 93.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 90, owner._hOTELCITY, value);
                    // Returning here stops the direct write below from also running after the
                    // manager has taken the change.
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached. The value, including
            // null, is stored exactly as given, with no check or conversion.
            owner._hOTELCITY = value;
        }
        /// <summary>
        /// Reads _hOTELCOUNTRY at offset 91, the same offset its setter passes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELCOUNTRY(CONFIGURATION owner)
        {
            // If the flags are zero or negative, the manager is skipped entirely and the backing
            // field is returned as it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // The manager reference is read once, so the null test and the later calls all use
                // the same object.
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The slot number is the count of fields declared by base types plus this
                    // field's offset. For example, 10 inherited fields give slot 101 here.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 91;
                    // If the slot is already loaded, the manager is not asked for the value and
                    // the field below is returned. Only an unloaded slot goes through
                    // GetStringField, which receives the current field content as its third
                    // argument.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELCOUNTRY);
                }
            }
            // Covers three cases: flags not positive, no manager, or a loaded slot.
            return owner._hOTELCOUNTRY;
        }
        /// <summary>
        /// Writes _hOTELCOUNTRY at offset 91. If this number changed without the getter's, reads
        /// and writes would address different slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELCOUNTRY(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Old and new strings are both passed, so the manager sees the value being
                    // replaced. A null new value is passed on as it is.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 91, owner._hOTELCOUNTRY, value);
                    return;
                }
            }
            // A direct write with no manager involved; nothing here records that the field
            // changed.
            owner._hOTELCOUNTRY = value;
        }
        /// <summary>
        /// Reads _hOTELEMAIL at offset 92. The result may be null, and the getter supplies no
        /// default.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELEMAIL(CONFIGURATION owner)
        {
            // The test is strictly greater than zero, so zero and negative flag values both lead
            // straight to the field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With an inherited count of 0, this slot is 92, and IsLoaded and
                    // GetStringField are both asked about slot 92.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 92;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELEMAIL);
                }
            }
            return owner._hOTELEMAIL;
        }
        /// <summary>
        /// Writes _hOTELEMAIL at offset 92, matching its getter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELEMAIL(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 92 here must stay in step with the getter's. The manager path ends at
                    // the return on the next line.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 92, owner._hOTELEMAIL, value);
                    return;
                }
            }
            // Plain assignment, used when the flags are zero or when no manager is attached.
            owner._hOTELEMAIL = value;
        }
        /// <summary>
        /// Reads _hOTELFAX1 at offset 93.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELFAX1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The local named value holds the slot number, not the field's content. Both
                    // IsLoaded and GetStringField use it.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 93;
                    // A loaded slot skips the manager call and falls through to the direct field
                    // read.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELFAX1);
                }
            }
            return owner._hOTELFAX1;
        }
        /// <summary>
        /// Writes _hOTELFAX1 at offset 93, the slot its getter reads.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELFAX1(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The manager receives the field's current value and the new one. The field is
                    // not written by this method on this path.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 93, owner._hOTELFAX1, value);
                    return;
                }
            }
            owner._hOTELFAX1 = value;
        }
        /// <summary>
        /// Reads _hOTELFAX2 at offset 94, one above _hOTELFAX1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELFAX2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With 7 inherited fields, for example, this evaluates to 101.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 94;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELFAX2);
                }
            }
            // Returned when no manager call is made: flags not positive, no manager, or the slot
            // is already loaded.
            return owner._hOTELFAX2;
        }
        /// <summary>
        /// Writes _hOTELFAX2 at offset 94.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELFAX2(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The same offset 94 as the getter. A mismatch would let a write land in one
                    // slot while reads check another.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 94, owner._hOTELFAX2, value);
                    return;
                }
            }
            owner._hOTELFAX2 = value;
        }
        /// <summary>
        /// Reads _hOTELIMAGE at offset 95. The field is typed String, so the string form of the
        /// manager calls is used.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELIMAGE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 95;
                    // Only an unloaded slot is read through the manager, with the in-memory value
                    // supplied alongside.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELIMAGE);
                }
            }
            return owner._hOTELIMAGE;
        }
        /// <summary>
        /// Writes _hOTELIMAGE at offset 95.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELIMAGE(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Like every setter here, this passes the old and new strings and returns
                    // without touching the field directly.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 95, owner._hOTELIMAGE, value);
                    return;
                }
            }
            owner._hOTELIMAGE = value;
        }
        /// <summary>
        /// Reads _hOTELLANGUAGE1 at offset 96. The four numbered language fields take consecutive
        /// offsets 96 to 99, one per field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELLANGUAGE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With an inherited count of 2, for example, this slot is 98.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 96;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELLANGUAGE1);
                }
            }
            return owner._hOTELLANGUAGE1;
        }
        /// <summary>
        /// Writes _hOTELLANGUAGE1 at offset 96.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELLANGUAGE1(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Uses offset 96, the same as the getter.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 96, owner._hOTELLANGUAGE1, value);
                    return;
                }
            }
            owner._hOTELLANGUAGE1 = value;
        }
        /// <summary>
        /// Reads _hOTELLANGUAGE2 at offset 97.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELLANGUAGE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 97 sits between _hOTELLANGUAGE1 at 96 and _hOTELLANGUAGE3 at 98.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 97;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELLANGUAGE2);
                }
            }
            return owner._hOTELLANGUAGE2;
        }
        /// <summary>
        /// Writes _hOTELLANGUAGE2 at offset 97.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELLANGUAGE2(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 97, owner._hOTELLANGUAGE2, value);
                    return;
                }
            }
            // When no manager handles the write, the new value replaces the field immediately.
            owner._hOTELLANGUAGE2 = value;
        }
        /// <summary>
        /// Reads _hOTELLANGUAGE3 at offset 98.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELLANGUAGE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Each getter in this file builds its slot number this way, differing only in
                    // the added offset.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 98;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELLANGUAGE3);
                }
            }
            return owner._hOTELLANGUAGE3;
        }
        /// <summary>
        /// Writes _hOTELLANGUAGE3 at offset 98.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELLANGUAGE3(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 98 matches the getter. The return that follows prevents a second,
                    // direct write.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 98, owner._hOTELLANGUAGE3, value);
                    return;
                }
            }
            owner._hOTELLANGUAGE3 = value;
        }
        /// <summary>
        /// Reads _hOTELLANGUAGE4 at offset 99, the last of the four numbered language fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELLANGUAGE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With an inherited count of 1, for example, this slot is 100.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 99;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELLANGUAGE4);
                }
            }
            return owner._hOTELLANGUAGE4;
        }
        /// <summary>
        /// Writes _hOTELLANGUAGE4 at offset 99.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELLANGUAGE4(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 99, owner._hOTELLANGUAGE4, value);
                    return;
                }
            }
            // Direct store for the no-manager case, and also for zero flags.
            owner._hOTELLANGUAGE4 = value;
        }
        /// <summary>
        /// Getter for the nullable Int32 _belsaTraFONTCOLOUR at offset 100. A null result means no
        /// value is stored, not zero, so callers that need a number must check HasValue.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_belsaTraFONTCOLOUR(CONFIGURATION owner)
        {
            // This uses the same positive-flags guard as the string getters. Only the manager call
            // differs, because of the field's type.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 100;
                    // GetNullableField with Int32 as the type argument matches the Int32? backing
                    // field. The current field value, null or not, is supplied as the third
                    // argument.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetNullableField<global::System.Int32>(owner, value, owner._belsaTraFONTCOLOUR);
                }
            }
            // A loaded slot, or a missing manager, returns the stored Int32? directly, and that
            // may be null.
            return owner._belsaTraFONTCOLOUR;
        }
        /// <summary>
        /// Setter for _belsaTraFONTCOLOUR at offset 100. Passing null clears the value and reaches
        /// SetNullableField like any other value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTraFONTCOLOUR(CONFIGURATION owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The old and new values are both Int32?, so a null on either side is passed
                    // through unchanged.
                    localStateManager.SetNullableField<global::System.Int32>(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 100, owner._belsaTraFONTCOLOUR, value);
                    return;
                }
            }
            // Without a manager, a null value is stored directly into the nullable field.
            owner._belsaTraFONTCOLOUR = value;
        }
        /// <summary>
        /// Getter for _belsaTraFONTSIZE at offset 101. This is the only Int16? field in this file.
        /// Its range is that of Int16, and a value wider than that cannot be passed in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_belsaTraFONTSIZE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 101;
                    // The Int16 type argument matches both the backing field and the Int16? return
                    // type, so no widening or narrowing happens here.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetNullableField<global::System.Int16>(owner, value, owner._belsaTraFONTSIZE);
                }
            }
            return owner._belsaTraFONTSIZE;
        }
        /// <summary>
        /// Setter for _belsaTraFONTSIZE at offset 101. It takes Int16? and passes the old and new
        /// values to SetNullableField&lt;Int16&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTraFONTSIZE(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The old and new Int16? values are passed together to the same slot, offset
                    // 101, that the getter reads.
                    localStateManager.SetNullableField<global::System.Int16>(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 101, owner._belsaTraFONTSIZE, value);
                    return;
                }
            }
            // Direct write of the Int16? value when the flags are zero or no manager is attached.
            owner._belsaTraFONTSIZE = value;
        }
        /// <summary>
        /// Getter for the nullable Int32 _belsaTraFONTSTYLE at offset 102. As with the colour, null
        /// means no value is stored.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_belsaTraFONTSTYLE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 102;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetNullableField<global::System.Int32>(owner, value, owner._belsaTraFONTSTYLE);
                }
            }
            return owner._belsaTraFONTSTYLE;
        }
        /// <summary>
        /// Setter for _belsaTraFONTSTYLE at offset 102, using SetNullableField&lt;Int32&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTraFONTSTYLE(CONFIGURATION owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The offset 102 and the Int32 type argument both match the getter above.
                    localStateManager.SetNullableField<global::System.Int32>(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 102, owner._belsaTraFONTSTYLE, value);
                    return;
                }
            }
            // Direct store, which null included, for the no-manager case.
            owner._belsaTraFONTSTYLE = value;
        }
        /// <summary>
        /// Getter for _belsaTraFONTTYPEFACE at offset 103. It is the one string field among the font
        /// settings, so it uses GetStringField rather than the nullable call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_belsaTraFONTTYPEFACE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 103;
                    // Only an unloaded slot at offset 103 is read through GetStringField. A loaded
                    // slot returns the field below.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._belsaTraFONTTYPEFACE);
                }
            }
            return owner._belsaTraFONTTYPEFACE;
        }
        /// <summary>
        /// Setter for _belsaTraFONTTYPEFACE at offset 103.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_belsaTraFONTTYPEFACE(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The old and new typeface strings go to slot offset 103. The return after
                    // this call skips the direct write.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 103, owner._belsaTraFONTTYPEFACE, value);
                    return;
                }
            }
            // Plain assignment, reached when the flags are zero or no manager is attached.
            owner._belsaTraFONTTYPEFACE = value;
        }
        /// <summary>
        /// Reads _hOTELNAME at offset 104, the first of the offsets after the four font settings at
        /// 100 to 103.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELNAME(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With an inherited count of 4, for example, this evaluates to 108.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 104;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELNAME);
                }
            }
            return owner._hOTELNAME;
        }
        /// <summary>
        /// Writes _hOTELNAME at offset 104.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELNAME(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 104 must match the getter's. The manager gets the replaced value
                    // together with the new one.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 104, owner._hOTELNAME, value);
                    return;
                }
            }
            owner._hOTELNAME = value;
        }
        /// <summary>
        /// Reads _hOTELPOSTALCODE at offset 105. The value is handled as a String, with no format
        /// check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELPOSTALCODE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 105 follows _hOTELNAME's 104.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 105;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELPOSTALCODE);
                }
            }
            return owner._hOTELPOSTALCODE;
        }
        /// <summary>
        /// Writes _hOTELPOSTALCODE at offset 105. Any string, including an empty one or null, is
        /// passed on unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELPOSTALCODE(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 105, owner._hOTELPOSTALCODE, value);
                    return;
                }
            }
            owner._hOTELPOSTALCODE = value;
        }
        /// <summary>
        /// Reads _hOTELPROVINCE at offset 106.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELPROVINCE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 106;
                    // A loaded slot bypasses the manager, and an unloaded one is resolved by
                    // GetStringField.
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELPROVINCE);
                }
            }
            return owner._hOTELPROVINCE;
        }
        /// <summary>
        /// Writes _hOTELPROVINCE at offset 106.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELPROVINCE(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Uses offset 106, kept equal to the getter's.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 106, owner._hOTELPROVINCE, value);
                    return;
                }
            }
            owner._hOTELPROVINCE = value;
        }
        /// <summary>
        /// Reads _hOTELSUPPORTEMAIL at offset 107. It is a separate slot from _hOTELEMAIL at 92, so
        /// the two values are stored independently.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELSUPPORTEMAIL(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With an inherited count of 0, for example, this slot is 107.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 107;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELSUPPORTEMAIL);
                }
            }
            return owner._hOTELSUPPORTEMAIL;
        }
        /// <summary>
        /// Writes _hOTELSUPPORTEMAIL at offset 107. Setting it leaves _hOTELEMAIL unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELSUPPORTEMAIL(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 107, owner._hOTELSUPPORTEMAIL, value);
                    return;
                }
            }
            owner._hOTELSUPPORTEMAIL = value;
        }
        /// <summary>
        /// Reads _hOTELTAXNAME11 at offset 108, the highest offset used in this file.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_hOTELTAXNAME11(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, 12 inherited fields put this slot at 120.
                    int value = CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 108;
                    if (!localStateManager.IsLoaded(owner, value))
                        return localStateManager.GetStringField(owner, value, owner._hOTELTAXNAME11);
                }
            }
            // As in every getter here, this field read is the result whenever the manager is not
            // consulted.
            return owner._hOTELTAXNAME11;
        }
        /// <summary>
        /// Writes _hOTELTAXNAME11 at offset 108, the same slot its getter reads.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELTAXNAME11(CONFIGURATION owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The slot offset 108 must stay equal to the getter's. Otherwise the manager
                    // would record the change against a different field.
                    localStateManager.SetStringField(owner, CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 108, owner._hOTELTAXNAME11, value);
                    return;
                }
            }
            // The final fallback: zero flags, or no manager attached, store the value directly.
            owner._hOTELTAXNAME11 = value;
        }
    }
}
