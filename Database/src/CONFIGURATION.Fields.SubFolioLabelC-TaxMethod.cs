/*
 * Reads and writes a run of CONFIGURATION backing fields, from _sUBFOLIOLABELC through
 * _tAXMETHOD5, through static methods that take the owning instance as a parameter. Each getter
 * returns the plain field unless OpenAccessEnhancedFlags is positive, a StateManager is attached,
 * and that manager reports the field's slot as not loaded; in that case the manager supplies the
 * value. Each setter passes the old and new value to the StateManager whenever the flags are
 * nonzero and a manager exists, and writes the field directly otherwise. Every field is addressed
 * by a fixed offset from 181 to 198 added to OpenAccessEnhancedInheritedFieldCount, so the getter
 * and setter for one field share an offset and neighbouring fields take consecutive slots.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace Database
{
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {                		
        #region OpenAccessEnhancedInternal code
        
        /// <summary>
        /// EditorBrowsableState.Never hides this method from IntelliSense. The method is static, so
        /// the instance arrives as owner. A null owner throws NullReferenceException at the flags
        /// read, because nothing checks it first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sUBFOLIOLABELC(CONFIGURATION owner, string value)
        {
            // The setters test for any nonzero flag value, while the getters below test for a
            // positive one. With negative flags, a write goes to the state manager but a read
            // returns the raw field.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The manager is read once into a local, so the null test and the call below use
                // the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                // A zero flag value or a missing manager both fall through to the direct
                // assignment at the end of the method.
                if ((local != null))
                {
                    // The slot is 181 plus the inherited field count: with an inherited count of 0
                    // it is 181, and with 4 it is 185. The current field content goes in as the
                    // old value beside the new one, and this branch never assigns _sUBFOLIOLABELC
                    // itself.
                    local.SetStringField(owner, (181 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._sUBFOLIOLABELC, value);
                    // Returning here stops the direct assignment below from also running, so on
                    // the managed path the manager alone receives the value.
                    return;
                }
            }
            // This line is reached when the flags are 0, or when the flags are nonzero but no
            // StateManager is attached. A null value is stored exactly as given.
            owner._sUBFOLIOLABELC = value;
        }
        
        /// <summary>
        /// This getter for _sUBFOLIOLABELD pairs with the setter after it, and both must keep
        /// offset 182 so they address one field. If either changed, reads and writes would go to
        /// different slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sUBFOLIOLABELD(CONFIGURATION owner)
        {
            // Only a positive flag value lets the state manager take part in a read. A value of 0
            // or below skips straight to returning the stored field.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The index is computed once and reused for both the load test and the fetch.
                    // For example, with 2 inherited fields it is 182 + 2 = 184.
                    int index = (182 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    // When IsLoaded reports true, control falls through to the stored field, so
                    // the manager is asked for a value only while the slot is unloaded.
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// The manager receives the index and the field's current content, and its
						// return value becomes the result. The getter does not copy that result
						// back into _sUBFOLIOLABELD.
						return local.GetStringField(owner, index, owner._sUBFOLIOLABELD);
                    }
                }
            }
            // This is the common exit for three cases: flags not positive, no manager attached, or
            // a slot already loaded.
            return owner._sUBFOLIOLABELD;
        }
        
        /// <summary>
        /// This setter for _sUBFOLIOLABELD has the same shape as the _sUBFOLIOLABELC setter, one
        /// slot higher.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sUBFOLIOLABELD(CONFIGURATION owner, string value)
        {
            // The condition here is nonzero, not positive, matching every other setter in this
            // file.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // Offset 182 matches the getter above. The field's present value is read
                    // before the manager is called, so the manager sees both old and new strings.
                    local.SetStringField(owner, (182 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._sUBFOLIOLABELD, value);
                    return;
                }
            }
            // This direct write runs only when the managed branch did not return.
            owner._sUBFOLIOLABELD = value;
        }
        
        /// <summary>
        /// This getter returns a nullable short, so the manager call uses
        /// GetNullableField&lt;short&gt; instead of the string variant. A null field value is
        /// returned as null on the direct path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAKEINDIVIDUALRESERVATION(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // Offset 183 follows directly after the 182 used by _sUBFOLIOLABELD. With 1
                    // inherited field, the index would be 184.
                    int index = (183 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// The type argument short matches the short? backing field, and the
						// current field content is passed alongside the index.
						return local.GetNullableField<short>(owner, index, owner._tAKEINDIVIDUALRESERVATION);
                    }
                }
            }
            return owner._tAKEINDIVIDUALRESERVATION;
        }
        
        /// <summary>
        /// A null value is passed on unchanged along either path, since nothing here rejects or
        /// replaces it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAKEINDIVIDUALRESERVATION(CONFIGURATION owner, short? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This setter shares offset 183 with the getter. It uses
                    // SetNullableField<short>, so the old and new short? values travel together.
                    local.SetNullableField<short>(owner, (183 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAKEINDIVIDUALRESERVATION, value);
                    return;
                }
            }
            // This line is reached only when the flags are 0 or no manager is attached.
            owner._tAKEINDIVIDUALRESERVATION = value;
        }
        
        /// <summary>
        /// This getter starts the five int? fields _tAXEXPENSEGLACCOUNTCODE1 to
        /// _tAXEXPENSEGLACCOUNTCODE5, which take offsets 184 to 188 and follow the same get/set
        /// pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE1(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is offset 184 plus the inherited count; with an inherited count of
                    // 10, the slot is 194.
                    int index = (184 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// The generic argument int matches the int? backing field, so an unloaded
						// slot is filled from the manager while the raw field stays as it was.
						return local.GetNullableField<int>(owner, index, owner._tAXEXPENSEGLACCOUNTCODE1);
                    }
                }
            }
            // This line also returns the field when the flags are positive but the manager is
            // null.
            return owner._tAXEXPENSEGLACCOUNTCODE1;
        }
        
        /// <summary>
        /// In this setter for _tAXEXPENSEGLACCOUNTCODE1, flags of 0 mean the value bypasses the
        /// manager entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE1(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 184 is shared with the getter above; the pair must move together
                    // if the numbering ever shifts.
                    local.SetNullableField<int>(owner, (184 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXEXPENSEGLACCOUNTCODE1, value);
                    return;
                }
            }
            // This direct store is the only path that changes the field in this method.
            owner._tAXEXPENSEGLACCOUNTCODE1 = value;
        }
        
        /// <summary>
        /// This getter's offset is one above _tAXEXPENSEGLACCOUNTCODE1's, continuing the
        /// consecutive numbering.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE2(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 185 plus the inherited count; for an inherited count of 0, it is
                    // slot 185.
                    int index = (185 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// The manager's answer is returned without being stored in
						// _tAXEXPENSEGLACCOUNTCODE2.
						return local.GetNullableField<int>(owner, index, owner._tAXEXPENSEGLACCOUNTCODE2);
                    }
                }
            }
            return owner._tAXEXPENSEGLACCOUNTCODE2;
        }
        
        /// <summary>
        /// This setter for _tAXEXPENSEGLACCOUNTCODE2 follows the same nonzero-flag rule as the
        /// others.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE2(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset must stay at 185 to agree with the getter, or writes would land
                    // in a neighbouring field's slot.
                    local.SetNullableField<int>(owner, (185 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXEXPENSEGLACCOUNTCODE2, value);
                    return;
                }
            }
            owner._tAXEXPENSEGLACCOUNTCODE2 = value;
        }
        
        /// <summary>
        /// This getter for _tAXEXPENSEGLACCOUNTCODE3 is the third of the expense codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE3(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 186 plus the inherited count, one past
                    // _tAXEXPENSEGLACCOUNTCODE2.
                    int index = (186 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// This call is reached only with positive flags, a non-null manager and an
						// unloaded slot.
						return local.GetNullableField<int>(owner, index, owner._tAXEXPENSEGLACCOUNTCODE3);
                    }
                }
            }
            return owner._tAXEXPENSEGLACCOUNTCODE3;
        }
        
        /// <summary>
        /// This is the setter for _tAXEXPENSEGLACCOUNTCODE3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE3(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 186 is shared with the getter, and the current field content is
                    // passed as the old value.
                    local.SetNullableField<int>(owner, (186 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXEXPENSEGLACCOUNTCODE3, value);
                    return;
                }
            }
            // This line runs when the flags are 0, or when they are nonzero but no StateManager
            // exists.
            owner._tAXEXPENSEGLACCOUNTCODE3 = value;
        }
        
        /// <summary>
        /// This getter for _tAXEXPENSEGLACCOUNTCODE4 follows the same three-step check: positive
        /// flags, manager present, slot not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE4(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 187 plus the inherited count; with 3 inherited fields it is 190.
                    int index = (187 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<int>(owner, index, owner._tAXEXPENSEGLACCOUNTCODE4);
                    }
                }
            }
            // An already loaded slot returns the field here, even when a manager is attached.
            return owner._tAXEXPENSEGLACCOUNTCODE4;
        }
        
        /// <summary>
        /// This is the setter for _tAXEXPENSEGLACCOUNTCODE4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE4(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This call keeps offset 187 in step with the getter.
                    local.SetNullableField<int>(owner, (187 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXEXPENSEGLACCOUNTCODE4, value);
                    return;
                }
            }
            owner._tAXEXPENSEGLACCOUNTCODE4 = value;
        }
        
        /// <summary>
        /// This getter for _tAXEXPENSEGLACCOUNTCODE5 is the last of the expense code fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE5(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // Offset 188 closes the 184 to 188 block used by the expense codes.
                    int index = (188 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// This is the same manager-supplied read as the earlier codes, with int as
						// the value type.
						return local.GetNullableField<int>(owner, index, owner._tAXEXPENSEGLACCOUNTCODE5);
                    }
                }
            }
            return owner._tAXEXPENSEGLACCOUNTCODE5;
        }
        
        /// <summary>
        /// This is the setter for _tAXEXPENSEGLACCOUNTCODE5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE5(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 188 matches the getter, and returning right after the call leaves
                    // the field assignment unexecuted.
                    local.SetNullableField<int>(owner, (188 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXEXPENSEGLACCOUNTCODE5, value);
                    return;
                }
            }
            owner._tAXEXPENSEGLACCOUNTCODE5 = value;
        }
        
        /// <summary>
        /// This getter starts the five int? fields _tAXGLACCOUNTCODE1 to _tAXGLACCOUNTCODE5, which
        /// take offsets 189 to 193, directly after the expense code block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXGLACCOUNTCODE1(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 189 plus the inherited count; for example, 189 + 5 = 194.
                    int index = (189 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// An unloaded slot is answered by the manager, and the stored field is
						// passed along as the current value.
						return local.GetNullableField<int>(owner, index, owner._tAXGLACCOUNTCODE1);
                    }
                }
            }
            return owner._tAXGLACCOUNTCODE1;
        }
        
        /// <summary>
        /// This is the setter for _tAXGLACCOUNTCODE1; nonzero flags together with a manager route
        /// the write away from the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXGLACCOUNTCODE1(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This setter shares offset 189 with its getter.
                    local.SetNullableField<int>(owner, (189 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXGLACCOUNTCODE1, value);
                    return;
                }
            }
            owner._tAXGLACCOUNTCODE1 = value;
        }
        
        /// <summary>
        /// This is the getter for _tAXGLACCOUNTCODE2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXGLACCOUNTCODE2(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 190 plus the inherited count.
                    int index = (190 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// The return value here can differ from _tAXGLACCOUNTCODE2, because the
						// manager's result is not written back.
						return local.GetNullableField<int>(owner, index, owner._tAXGLACCOUNTCODE2);
                    }
                }
            }
            return owner._tAXGLACCOUNTCODE2;
        }
        
        /// <summary>
        /// This is the setter for _tAXGLACCOUNTCODE2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXGLACCOUNTCODE2(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 190 must match the getter above.
                    local.SetNullableField<int>(owner, (190 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXGLACCOUNTCODE2, value);
                    return;
                }
            }
            owner._tAXGLACCOUNTCODE2 = value;
        }
        
        /// <summary>
        /// This is the getter for _tAXGLACCOUNTCODE3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXGLACCOUNTCODE3(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 191 plus the inherited count; with an inherited count of 0 it is
                    // 191.
                    int index = (191 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<int>(owner, index, owner._tAXGLACCOUNTCODE3);
                    }
                }
            }
            return owner._tAXGLACCOUNTCODE3;
        }
        
        /// <summary>
        /// This is the setter for _tAXGLACCOUNTCODE3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXGLACCOUNTCODE3(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This setter shares offset 191 with its getter, and the old int? value is
                    // read from the field first.
                    local.SetNullableField<int>(owner, (191 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXGLACCOUNTCODE3, value);
                    return;
                }
            }
            owner._tAXGLACCOUNTCODE3 = value;
        }
        
        /// <summary>
        /// This is the getter for _tAXGLACCOUNTCODE4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXGLACCOUNTCODE4(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 192 plus the inherited count.
                    int index = (192 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<int>(owner, index, owner._tAXGLACCOUNTCODE4);
                    }
                }
            }
            return owner._tAXGLACCOUNTCODE4;
        }
        
        /// <summary>
        /// This is the setter for _tAXGLACCOUNTCODE4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXGLACCOUNTCODE4(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 192 stays paired with the getter.
                    local.SetNullableField<int>(owner, (192 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXGLACCOUNTCODE4, value);
                    return;
                }
            }
            owner._tAXGLACCOUNTCODE4 = value;
        }
        
        /// <summary>
        /// This getter for _tAXGLACCOUNTCODE5 is the last of the int? fields in this region.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tAXGLACCOUNTCODE5(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // Offset 193 ends the 189 to 193 block.
                    int index = (193 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<int>(owner, index, owner._tAXGLACCOUNTCODE5);
                    }
                }
            }
            return owner._tAXGLACCOUNTCODE5;
        }
        
        /// <summary>
        /// This is the setter for _tAXGLACCOUNTCODE5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXGLACCOUNTCODE5(CONFIGURATION owner, int? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This setter shares offset 193 with its getter; after the call the method
                    // returns without touching the field.
                    local.SetNullableField<int>(owner, (193 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXGLACCOUNTCODE5, value);
                    return;
                }
            }
            owner._tAXGLACCOUNTCODE5 = value;
        }
        
        /// <summary>
        /// This getter starts the five short? fields _tAXMETHOD1 to _tAXMETHOD5, which hold the
        /// last offsets in this region, 194 to 198.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXMETHOD1(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 194 plus the inherited count; with 2 inherited fields it is 196.
                    int index = (194 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// The type argument returns to short here, matching the short? backing
						// fields of the _tAXMETHOD block.
						return local.GetNullableField<short>(owner, index, owner._tAXMETHOD1);
                    }
                }
            }
            return owner._tAXMETHOD1;
        }
        
        /// <summary>
        /// This is the setter for _tAXMETHOD1; a null value passes through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXMETHOD1(CONFIGURATION owner, short? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This setter shares offset 194 with its getter.
                    local.SetNullableField<short>(owner, (194 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXMETHOD1, value);
                    return;
                }
            }
            owner._tAXMETHOD1 = value;
        }
        
        /// <summary>
        /// This is the getter for _tAXMETHOD2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXMETHOD2(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 195 plus the inherited count.
                    int index = (195 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<short>(owner, index, owner._tAXMETHOD2);
                    }
                }
            }
            return owner._tAXMETHOD2;
        }
        
        /// <summary>
        /// This is the setter for _tAXMETHOD2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXMETHOD2(CONFIGURATION owner, short? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 195 matches the getter above.
                    local.SetNullableField<short>(owner, (195 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXMETHOD2, value);
                    return;
                }
            }
            owner._tAXMETHOD2 = value;
        }
        
        /// <summary>
        /// This is the getter for _tAXMETHOD3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXMETHOD3(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 196 plus the inherited count.
                    int index = (196 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<short>(owner, index, owner._tAXMETHOD3);
                    }
                }
            }
            return owner._tAXMETHOD3;
        }
        
        /// <summary>
        /// This is the setter for _tAXMETHOD3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXMETHOD3(CONFIGURATION owner, short? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // This setter shares offset 196 with its getter.
                    local.SetNullableField<short>(owner, (196 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXMETHOD3, value);
                    return;
                }
            }
            owner._tAXMETHOD3 = value;
        }
        
        /// <summary>
        /// This is the getter for _tAXMETHOD4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXMETHOD4(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 197 plus the inherited count.
                    int index = (197 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						return local.GetNullableField<short>(owner, index, owner._tAXMETHOD4);
                    }
                }
            }
            return owner._tAXMETHOD4;
        }
        
        /// <summary>
        /// This is the setter for _tAXMETHOD4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXMETHOD4(CONFIGURATION owner, short? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 197 matches the getter.
                    local.SetNullableField<short>(owner, (197 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXMETHOD4, value);
                    return;
                }
            }
            owner._tAXMETHOD4 = value;
        }
        
        /// <summary>
        /// This getter for _tAXMETHOD5 uses the highest offset in this region.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXMETHOD5(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The slot is 198 plus the inherited count; with an inherited count of 0 it is
                    // 198, the top of the 181 to 198 range.
                    int index = (198 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, index) == false))
                    {
						// This read goes to the manager only while slot 198 plus the inherited
						// count is unloaded.
						return local.GetNullableField<short>(owner, index, owner._tAXMETHOD5);
                    }
                }
            }
            return owner._tAXMETHOD5;
        }
        
        /// <summary>
        /// This is the setter for _tAXMETHOD5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXMETHOD5(CONFIGURATION owner, short? value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The offset 198 is shared with the getter, and after the manager call the
                    // method returns.
                    local.SetNullableField<short>(owner, (198 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount), owner._tAXMETHOD5, value);
                    return;
                }
            }
            // This direct write runs when the flags are 0 or no StateManager is attached.
            owner._tAXMETHOD5 = value;
        }
        #endregion
    }
}
