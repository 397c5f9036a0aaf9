/*
 * Routes reads and writes of a run of CONFIGURATION backing fields either straight to the field or
 * through the Telerik OpenAccess StateManager attached to the owner. Each field gets a static
 * getter and setter that share one slot number, from 134 up to 151, plus
 * OpenAccessEnhancedInheritedFieldCount; the first field here comes with only a setter. Whether
 * the StateManager is used depends on OpenAccessEnhancedFlags and on whether a manager is
 * attached, and getters also skip it once IsLoaded reports the slot as loaded. The methods keep no
 * state of their own; everything they touch lives on the owner passed in.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra
{
    public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Writes _kEYCARD_DEFAULT_TIME at slot 134 plus the inherited field count. The attribute
        /// only hides the method from editor completion lists and does not change how it runs.
        /// owner must not be null, because its flags are read first and a null owner would throw
        /// NullReferenceException. A null value is a valid nullable DateTime and goes through
        /// whichever branch is taken, just like any date.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kEYCARD_DEFAULT_TIME(CONFIGURATION owner, global::System.Nullable<global::System.DateTime> value)
        {
            // The test is "flags not zero", so any nonzero value, negative ones included, leads to
            // the StateManager branch. Only a flags value of exactly zero writes the field
            // directly in the else branch below.
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                // The manager is read once into a local, so the null check and the later call use
                // the same reference.
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                // With nonzero flags but no manager attached, nothing can track the change, so the
                // value falls back to a plain field write.
                if ((stateMan == null))
                {
                    // Direct write: the new value replaces the backing field and nothing records
                    // that it changed.
                    owner._kEYCARD_DEFAULT_TIME = value;
                }
                else
                {
                    // The StateManager gets the owner, the slot index, the current field value and
                    // the new value. If the inherited count is 0 the slot is 134; if it is 3, the
                    // slot is 137. This branch does not assign _kEYCARD_DEFAULT_TIME itself.
                    // Whatever update the field gets comes from this call. The slot must stay
                    // equal to the one the matching getter uses for this field.
                    stateMan.SetNullableField<global::System.DateTime>(owner, (134 + OpenAccessEnhancedInheritedFieldCount), owner._kEYCARD_DEFAULT_TIME, value);
                }
            }
            else
            {
                // Flags of zero mean the StateManager is bypassed entirely and the field is
                // assigned as in the no-manager case.
                owner._kEYCARD_DEFAULT_TIME = value;
            }
        }
        
        /// <summary>
        /// Reads _kEYCARD_TIME_RULE, a nullable Int32, at slot 135 plus the inherited field count.
        /// The result is the backing field itself, unless flags are positive, a manager is attached
        /// and the slot is not loaded yet. In that one case the value comes from
        /// StateManager.GetNullableField. Null is a legal result on every path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_kEYCARD_TIME_RULE(CONFIGURATION owner)
        {
            // The getter tests "flags greater than zero", while the setters test "flags not zero".
            // With flags of -1, for example, this getter returns the field directly, but the
            // matching setter still goes to the StateManager branch.
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                // No manager attached means no source other than the field, so its current value
                // is returned as is.
                if ((stateMan == null))
                {
                    return owner._kEYCARD_TIME_RULE;
                }
                else
                {
                    // The slot is computed once into index because both IsLoaded and
                    // GetNullableField need it. With an inherited count of 0 it is 135, the same
                    // number the setter below passes.
                    int index = (135 + OpenAccessEnhancedInheritedFieldCount);
                    // Only an unloaded slot goes to the manager. Once IsLoaded reports true, later
                    // reads are served from the field without another manager call.
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        // The current field value is passed along with the slot, so the manager
                        // gets both the position and what the field holds now. The returned
                        // nullable Int32 is handed back unchanged.
                        return stateMan.GetNullableField<global::System.Int32>(owner, index, owner._kEYCARD_TIME_RULE);
                    }
                    else
                    {
                        // Loaded slot: the backing field already holds the value to return.
                        return owner._kEYCARD_TIME_RULE;
                    }
                }
            }
            else
            {
                // Flags zero or negative: the StateManager is never asked, and the field is
                // returned even if it was never filled.
                return owner._kEYCARD_TIME_RULE;
            }
        }
        
        /// <summary>
        /// Writes _kEYCARD_TIME_RULE through the same three-way choice as the other setters: a
        /// direct field write when flags are zero or no manager is attached, and otherwise
        /// SetNullableField at slot 135 plus the inherited count, given the old and new values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kEYCARD_TIME_RULE(CONFIGURATION owner, global::System.Nullable<global::System.Int32> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._kEYCARD_TIME_RULE = value;
                }
                else
                {
                    // Slot 135 here must match the 135 used by
                    // OpenAccessEnhancedGet_kEYCARD_TIME_RULE. If only one side were renumbered,
                    // reads and writes of this field would refer to different slots.
                    stateMan.SetNullableField<global::System.Int32>(owner, (135 + OpenAccessEnhancedInheritedFieldCount), owner._kEYCARD_TIME_RULE, value);
                }
            }
            else
            {
                owner._kEYCARD_TIME_RULE = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable DateTime _lAST_RELEASE_DATE at slot 136 plus the inherited count. As
        /// in the other getters, only the case of positive flags, an attached manager and an
        /// unloaded slot calls the StateManager, and every other case returns the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lAST_RELEASE_DATE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._lAST_RELEASE_DATE;
                }
                else
                {
                    // With an inherited count of 2, for example, this slot is 138. The offset is
                    // added the same way for every field in the class, so adding a base-class
                    // field moves all of them together.
                    int index = (136 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.DateTime>(owner, index, owner._lAST_RELEASE_DATE);
                    }
                    else
                    {
                        return owner._lAST_RELEASE_DATE;
                    }
                }
            }
            else
            {
                return owner._lAST_RELEASE_DATE;
            }
        }
        
        /// <summary>
        /// Writes _lAST_RELEASE_DATE. A null value clears the field in the direct branches and is
        /// passed to SetNullableField unchanged in the managed branch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lAST_RELEASE_DATE(CONFIGURATION owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._lAST_RELEASE_DATE = value;
                }
                else
                {
                    // The manager branch leaves _lAST_RELEASE_DATE alone here and relies on the
                    // SetNullableField call for the update, so the field may not hold the new
                    // value straight after this line.
                    stateMan.SetNullableField<global::System.DateTime>(owner, (136 + OpenAccessEnhancedInheritedFieldCount), owner._lAST_RELEASE_DATE, value);
                }
            }
            else
            {
                owner._lAST_RELEASE_DATE = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable DateTime _lAST_RELEASE_TIME at slot 137 plus the inherited count. It
        /// is a separate field from _lAST_RELEASE_DATE at 136, and the two are read and written
        /// independently.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lAST_RELEASE_TIME(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._lAST_RELEASE_TIME;
                }
                else
                {
                    // Slot 137 directly follows 136 above. Each field keeps a distinct consecutive
                    // number, which holds for 134 through 151 in this class.
                    int index = (137 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.DateTime>(owner, index, owner._lAST_RELEASE_TIME);
                    }
                    else
                    {
                        return owner._lAST_RELEASE_TIME;
                    }
                }
            }
            else
            {
                return owner._lAST_RELEASE_TIME;
            }
        }
        
        /// <summary>
        /// Writes _lAST_RELEASE_TIME. The flags test counts any nonzero flags as managed, so
        /// negative flags also reach the manager branch when a manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lAST_RELEASE_TIME(CONFIGURATION owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._lAST_RELEASE_TIME = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.DateTime>(owner, (137 + OpenAccessEnhancedInheritedFieldCount), owner._lAST_RELEASE_TIME, value);
                }
            }
            else
            {
                owner._lAST_RELEASE_TIME = value;
            }
        }
        
        /// <summary>
        /// Reads _lL_SEND_EMAIL_WITH_MAPI, a non-nullable Int16 at slot 138 plus the inherited
        /// count. Because the type is not nullable, the unloaded case calls GetField rather than
        /// GetNullableField, and the result can never be null: an unset field reads as 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Int16 OpenAccessEnhancedGet_lL_SEND_EMAIL_WITH_MAPI(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._lL_SEND_EMAIL_WITH_MAPI;
                }
                else
                {
                    int index = (138 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        // Generic GetField with Int16 is the non-nullable counterpart of
                        // GetNullableField. It gets the slot and the current field value just as
                        // the nullable reads do.
                        return stateMan.GetField<global::System.Int16>(owner, index, owner._lL_SEND_EMAIL_WITH_MAPI);
                    }
                    else
                    {
                        return owner._lL_SEND_EMAIL_WITH_MAPI;
                    }
                }
            }
            else
            {
                return owner._lL_SEND_EMAIL_WITH_MAPI;
            }
        }
        
        /// <summary>
        /// Writes _lL_SEND_EMAIL_WITH_MAPI. The value is a plain Int16, so null cannot be passed,
        /// and the managed branch uses the non-generic-looking SetField call, with the type
        /// inferred from the arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lL_SEND_EMAIL_WITH_MAPI(CONFIGURATION owner, global::System.Int16 value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._lL_SEND_EMAIL_WITH_MAPI = value;
                }
                else
                {
                    // SetField gets slot 138 plus the inherited count, the old Int16 and the new
                    // one. As with the nullable setters, the field itself is not assigned on this
                    // path.
                    stateMan.SetField(owner, (138 + OpenAccessEnhancedInheritedFieldCount), owner._lL_SEND_EMAIL_WITH_MAPI, value);
                }
            }
            else
            {
                owner._lL_SEND_EMAIL_WITH_MAPI = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _lOCKOUT_MODE at slot 139 plus the inherited count. A null
        /// return means the field holds no value; it is not a failure signal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_lOCKOUT_MODE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._lOCKOUT_MODE;
                }
                else
                {
                    // Slot 139, or 141 if the inherited count is 2, matches the number in
                    // OpenAccessEnhancedSet_lOCKOUT_MODE.
                    int index = (139 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._lOCKOUT_MODE);
                    }
                    else
                    {
                        return owner._lOCKOUT_MODE;
                    }
                }
            }
            else
            {
                return owner._lOCKOUT_MODE;
            }
        }
        
        /// <summary>
        /// Writes _lOCKOUT_MODE, with a null value accepted on every path. The value is not
        /// range-checked, so any Int16 value or null is stored or passed on as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lOCKOUT_MODE(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._lOCKOUT_MODE = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (139 + OpenAccessEnhancedInheritedFieldCount), owner._lOCKOUT_MODE, value);
                }
            }
            else
            {
                owner._lOCKOUT_MODE = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _mD_PRESENT at slot 140 plus the inherited count, using the
        /// same loaded-or-not decision as the other nullable getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_mD_PRESENT(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._mD_PRESENT;
                }
                else
                {
                    // Slot 140 is shared with the setter below; moving a field means changing both
                    // numbers and any other place that uses this slot.
                    int index = (140 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._mD_PRESENT);
                    }
                    else
                    {
                        return owner._mD_PRESENT;
                    }
                }
            }
            else
            {
                return owner._mD_PRESENT;
            }
        }
        
        /// <summary>
        /// Writes _mD_PRESENT. When a manager is attached and flags are nonzero, the write is
        /// handed to SetNullableField with the previous value, so the caller's value does not reach
        /// the field on this line.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mD_PRESENT(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._mD_PRESENT = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (140 + OpenAccessEnhancedInheritedFieldCount), owner._mD_PRESENT, value);
                }
            }
            else
            {
                owner._mD_PRESENT = value;
            }
        }
        
        /// <summary>
        /// Reads _mEMBER_RATE_PRIORITY, a non-nullable Int16 at slot 141 plus the inherited count.
        /// Like the other plain Int16 field, it uses GetField and can never be null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Int16 OpenAccessEnhancedGet_mEMBER_RATE_PRIORITY(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._mEMBER_RATE_PRIORITY;
                }
                else
                {
                    // With an inherited count of 0 this index is 141. It is evaluated before
                    // IsLoaded so both manager calls get the same number.
                    int index = (141 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetField<global::System.Int16>(owner, index, owner._mEMBER_RATE_PRIORITY);
                    }
                    else
                    {
                        return owner._mEMBER_RATE_PRIORITY;
                    }
                }
            }
            else
            {
                return owner._mEMBER_RATE_PRIORITY;
            }
        }
        
        /// <summary>
        /// Writes _mEMBER_RATE_PRIORITY as a plain Int16. The value is neither checked nor clamped,
        /// so negative numbers are stored or passed on as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mEMBER_RATE_PRIORITY(CONFIGURATION owner, global::System.Int16 value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._mEMBER_RATE_PRIORITY = value;
                }
                else
                {
                    stateMan.SetField(owner, (141 + OpenAccessEnhancedInheritedFieldCount), owner._mEMBER_RATE_PRIORITY, value);
                }
            }
            else
            {
                owner._mEMBER_RATE_PRIORITY = value;
            }
        }
        
        /// <summary>
        /// Reads _mESSAGE_EXPIRY_TIMES, a non-nullable Int32 at slot 142 plus the inherited count,
        /// and the only Int32 in this run that cannot be null. An unset field reads as 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_mESSAGE_EXPIRY_TIMES(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._mESSAGE_EXPIRY_TIMES;
                }
                else
                {
                    int index = (142 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        // GetField is used with Int32 here, the same call as for the Int16 fields
                        // with a different type argument.
                        return stateMan.GetField<global::System.Int32>(owner, index, owner._mESSAGE_EXPIRY_TIMES);
                    }
                    else
                    {
                        return owner._mESSAGE_EXPIRY_TIMES;
                    }
                }
            }
            else
            {
                return owner._mESSAGE_EXPIRY_TIMES;
            }
        }
        
        /// <summary>
        /// Writes _mESSAGE_EXPIRY_TIMES. Any Int32 is accepted, with no range check before it is
        /// stored or handed to SetField at slot 142 plus the inherited count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mESSAGE_EXPIRY_TIMES(CONFIGURATION owner, global::System.Int32 value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._mESSAGE_EXPIRY_TIMES = value;
                }
                else
                {
                    stateMan.SetField(owner, (142 + OpenAccessEnhancedInheritedFieldCount), owner._mESSAGE_EXPIRY_TIMES, value);
                }
            }
            else
            {
                owner._mESSAGE_EXPIRY_TIMES = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _mICROS_THREE_LINES at slot 143 plus the inherited count. With
        /// flags of zero or below the field is returned directly, even if a manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_mICROS_THREE_LINES(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._mICROS_THREE_LINES;
                }
                else
                {
                    int index = (143 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._mICROS_THREE_LINES);
                    }
                    else
                    {
                        return owner._mICROS_THREE_LINES;
                    }
                }
            }
            else
            {
                return owner._mICROS_THREE_LINES;
            }
        }
        
        /// <summary>
        /// Writes _mICROS_THREE_LINES through the same three-way branch as the other setters,
        /// passing slot 143 plus the inherited count to SetNullableField in the managed case.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mICROS_THREE_LINES(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._mICROS_THREE_LINES = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (143 + OpenAccessEnhancedInheritedFieldCount), owner._mICROS_THREE_LINES, value);
                }
            }
            else
            {
                owner._mICROS_THREE_LINES = value;
            }
        }
        
        /// <summary>
        /// Reads the string _alleRel_SUPPORT_EMAIL at slot 144 plus the inherited count. Strings
        /// use GetStringField instead of the nullable or plain calls. The content is not checked
        /// here, so empty, null or badly formed text is returned unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_alleRel_SUPPORT_EMAIL(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._alleRel_SUPPORT_EMAIL;
                }
                else
                {
                    int index = (144 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        // GetStringField gets the slot and the current reference. A null reference
                        // in the field is passed as is and is not replaced by an empty string in
                        // this code.
                        return stateMan.GetStringField(owner, index, owner._alleRel_SUPPORT_EMAIL);
                    }
                    else
                    {
                        return owner._alleRel_SUPPORT_EMAIL;
                    }
                }
            }
            else
            {
                return owner._alleRel_SUPPORT_EMAIL;
            }
        }
        
        /// <summary>
        /// Writes the string _alleRel_SUPPORT_EMAIL. A null or empty value is stored or passed on
        /// unchanged, and the text is not checked for any format before the write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_alleRel_SUPPORT_EMAIL(CONFIGURATION owner, global::System.String value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._alleRel_SUPPORT_EMAIL = value;
                }
                else
                {
                    // SetStringField at slot 144 plus the inherited count takes the old and new
                    // references. The field is not assigned on this path.
                    stateMan.SetStringField(owner, (144 + OpenAccessEnhancedInheritedFieldCount), owner._alleRel_SUPPORT_EMAIL, value);
                }
            }
            else
            {
                owner._alleRel_SUPPORT_EMAIL = value;
            }
        }
        
        /// <summary>
        /// Reads the string _alleRel_WEB_SITE at slot 145 plus the inherited count, with the same
        /// GetStringField path as the support e-mail field right before it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_alleRel_WEB_SITE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._alleRel_WEB_SITE;
                }
                else
                {
                    int index = (145 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        // Slot 145 directly follows the support e-mail slot 144. Each string field
                        // has a slot of its own, even though both use the same string calls.
                        return stateMan.GetStringField(owner, index, owner._alleRel_WEB_SITE);
                    }
                    else
                    {
                        return owner._alleRel_WEB_SITE;
                    }
                }
            }
            else
            {
                return owner._alleRel_WEB_SITE;
            }
        }
        
        /// <summary>
        /// Writes _alleRel_WEB_SITE with no check on its contents. In the managed branch the old
        /// and new strings both go to SetStringField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_alleRel_WEB_SITE(CONFIGURATION owner, global::System.String value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._alleRel_WEB_SITE = value;
                }
                else
                {
                    stateMan.SetStringField(owner, (145 + OpenAccessEnhancedInheritedFieldCount), owner._alleRel_WEB_SITE, value);
                }
            }
            else
            {
                owner._alleRel_WEB_SITE = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _mOVE_TO_NEXT_ROOM at slot 146 plus the inherited count. The
        /// result may be null whichever branch returns it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_mOVE_TO_NEXT_ROOM(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._mOVE_TO_NEXT_ROOM;
                }
                else
                {
                    int index = (146 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._mOVE_TO_NEXT_ROOM);
                    }
                    else
                    {
                        return owner._mOVE_TO_NEXT_ROOM;
                    }
                }
            }
            else
            {
                return owner._mOVE_TO_NEXT_ROOM;
            }
        }
        
        /// <summary>
        /// Writes _mOVE_TO_NEXT_ROOM. An attached manager with nonzero flags gets slot 146 plus the
        /// inherited count; in every other case the field is assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mOVE_TO_NEXT_ROOM(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._mOVE_TO_NEXT_ROOM = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (146 + OpenAccessEnhancedInheritedFieldCount), owner._mOVE_TO_NEXT_ROOM, value);
                }
            }
            else
            {
                owner._mOVE_TO_NEXT_ROOM = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _mS_OFFICE_INSTALLED at slot 147 plus the inherited count. The
        /// value is only read here; nothing in this code checks the machine.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_mS_OFFICE_INSTALLED(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._mS_OFFICE_INSTALLED;
                }
                else
                {
                    int index = (147 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._mS_OFFICE_INSTALLED);
                    }
                    else
                    {
                        return owner._mS_OFFICE_INSTALLED;
                    }
                }
            }
            else
            {
                return owner._mS_OFFICE_INSTALLED;
            }
        }
        
        /// <summary>
        /// Writes _mS_OFFICE_INSTALLED through the usual flags and manager check, using slot 147
        /// plus the inherited count in the managed branch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mS_OFFICE_INSTALLED(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._mS_OFFICE_INSTALLED = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (147 + OpenAccessEnhancedInheritedFieldCount), owner._mS_OFFICE_INSTALLED, value);
                }
            }
            else
            {
                owner._mS_OFFICE_INSTALLED = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _nIGHT_AUDIT_AUTOMATICALLY at slot 148 plus the inherited
        /// count. It is the first of four consecutive nIGHT_AUDIT fields, at slots 148 to 151.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_nIGHT_AUDIT_AUTOMATICALLY(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._nIGHT_AUDIT_AUTOMATICALLY;
                }
                else
                {
                    int index = (148 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._nIGHT_AUDIT_AUTOMATICALLY);
                    }
                    else
                    {
                        return owner._nIGHT_AUDIT_AUTOMATICALLY;
                    }
                }
            }
            else
            {
                return owner._nIGHT_AUDIT_AUTOMATICALLY;
            }
        }
        
        /// <summary>
        /// Writes _nIGHT_AUDIT_AUTOMATICALLY. As in every setter here, flags of exactly zero skip
        /// the manager even if one is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHT_AUDIT_AUTOMATICALLY(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._nIGHT_AUDIT_AUTOMATICALLY = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (148 + OpenAccessEnhancedInheritedFieldCount), owner._nIGHT_AUDIT_AUTOMATICALLY, value);
                }
            }
            else
            {
                owner._nIGHT_AUDIT_AUTOMATICALLY = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _nIGHT_AUDIT_CHECK_IN at slot 149 plus the inherited count,
        /// calling the manager only for an unloaded slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_nIGHT_AUDIT_CHECK_IN(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._nIGHT_AUDIT_CHECK_IN;
                }
                else
                {
                    int index = (149 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._nIGHT_AUDIT_CHECK_IN);
                    }
                    else
                    {
                        return owner._nIGHT_AUDIT_CHECK_IN;
                    }
                }
            }
            else
            {
                return owner._nIGHT_AUDIT_CHECK_IN;
            }
        }
        
        /// <summary>
        /// Writes _nIGHT_AUDIT_CHECK_IN, using slot 149 plus the inherited count in the managed
        /// branch and a direct assignment in the others.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHT_AUDIT_CHECK_IN(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._nIGHT_AUDIT_CHECK_IN = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (149 + OpenAccessEnhancedInheritedFieldCount), owner._nIGHT_AUDIT_CHECK_IN, value);
                }
            }
            else
            {
                owner._nIGHT_AUDIT_CHECK_IN = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _nIGHT_AUDIT_LAST_STATUS at slot 150 plus the inherited count.
        /// Which status a number stands for is not decided here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_nIGHT_AUDIT_LAST_STATUS(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._nIGHT_AUDIT_LAST_STATUS;
                }
                else
                {
                    int index = (150 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._nIGHT_AUDIT_LAST_STATUS);
                    }
                    else
                    {
                        return owner._nIGHT_AUDIT_LAST_STATUS;
                    }
                }
            }
            else
            {
                return owner._nIGHT_AUDIT_LAST_STATUS;
            }
        }
        
        /// <summary>
        /// Writes _nIGHT_AUDIT_LAST_STATUS. No status value is checked, so any Int16 or null is
        /// accepted on every branch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHT_AUDIT_LAST_STATUS(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._nIGHT_AUDIT_LAST_STATUS = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (150 + OpenAccessEnhancedInheritedFieldCount), owner._nIGHT_AUDIT_LAST_STATUS, value);
                }
            }
            else
            {
                owner._nIGHT_AUDIT_LAST_STATUS = value;
            }
        }
        
        /// <summary>
        /// Reads the nullable Int16 _nIGHT_AUDIT_PAY_CKECK_OUT at slot 151 plus the inherited
        /// count, the highest slot used in this class. With an inherited count of 0, slots 134 to
        /// 151 cover the eighteen fields handled in this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_nIGHT_AUDIT_PAY_CKECK_OUT(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    return owner._nIGHT_AUDIT_PAY_CKECK_OUT;
                }
                else
                {
                    int index = (151 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateMan.IsLoaded(owner, index) == false))
                    {
                        return stateMan.GetNullableField<global::System.Int16>(owner, index, owner._nIGHT_AUDIT_PAY_CKECK_OUT);
                    }
                    else
                    {
                        return owner._nIGHT_AUDIT_PAY_CKECK_OUT;
                    }
                }
            }
            else
            {
                return owner._nIGHT_AUDIT_PAY_CKECK_OUT;
            }
        }
        
        /// <summary>
        /// Writes _nIGHT_AUDIT_PAY_CKECK_OUT, passing slot 151 plus the inherited count, the old
        /// value and the new value to SetNullableField when a manager is attached and flags are
        /// nonzero.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHT_AUDIT_PAY_CKECK_OUT(CONFIGURATION owner, global::System.Nullable<global::System.Int16> value)
        {
            if (((owner.OpenAccessEnhancedFlags == (short)0) 
                        == false))
            {
                StateManager stateMan = owner.OpenAccessEnhancedStateManager;
                if ((stateMan == null))
                {
                    owner._nIGHT_AUDIT_PAY_CKECK_OUT = value;
                }
                else
                {
                    stateMan.SetNullableField<global::System.Int16>(owner, (151 + OpenAccessEnhancedInheritedFieldCount), owner._nIGHT_AUDIT_PAY_CKECK_OUT, value);
                }
            }
            else
            {
                owner._nIGHT_AUDIT_PAY_CKECK_OUT = value;
            }
        }
    }
}
