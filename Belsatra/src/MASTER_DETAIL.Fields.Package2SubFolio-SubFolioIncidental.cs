/*
 * Static read and write routines for a run of MASTER_DETAIL's persistent fields, each bound to a
 * slot number from 66 to 84 plus OpenAccessEnhancedInheritedFieldCount. A getter returns its
 * backing field unless the flags are positive, a Telerik OpenAccess StateManager is attached and
 * the slot is not yet loaded; in that case the StateManager supplies the value. A setter passes
 * the old and new value to the StateManager when the flags are nonzero and one is attached, and
 * otherwise assigns the field itself. The rECORD_NO pair departs from this pattern.
 */
namespace Belsatra
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq.Expressions;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.Exceptions;
    
    public partial class MASTER_DETAIL : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Writes the nullable char _pACKAGE_2_SUB_FOLIO through slot 66 plus the inherited field
        /// count. EditorBrowsable(Never) keeps the method out of IntelliSense listings, and the
        /// CA1822 suppression silences the analyzer's make-static advice; neither attribute changes
        /// runtime behaviour. A null owner throws NullReferenceException at the first flags access.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pACKAGE_2_SUB_FOLIO(MASTER_DETAIL owner, System.Nullable<char> value)
        {
            // Any nonzero flag value, negative ones included, sends the write toward the
            // StateManager; only zero skips straight to the direct assignment at the end.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The StateManager is read once into a local, so the null check and the call below
                // use the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Both the current field value and the new value are passed, and the method
                    // then returns without assigning _pACKAGE_2_SUB_FOLIO here, leaving that to
                    // the StateManager. With an inherited count of 0 the slot is 66; with 4 it is
                    // 70.
                    stateManager.SetNullableField<char>(owner, (66 + OpenAccessEnhancedInheritedFieldCount), owner._pACKAGE_2_SUB_FOLIO, value);
                    return;
                }
            }
            // Reached when the flags are zero or no StateManager is attached; the value is stored
            // exactly as given, null included.
            owner._pACKAGE_2_SUB_FOLIO = value;
        }
        
        /// <summary>
        /// Reads the nullable short _pACKAGE_2_TEENS through slot 67 plus the inherited count, the
        /// same slot its setter below uses; the two must stay equal or reads and writes would
        /// address different fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<short> OpenAccessEnhancedGet_pACKAGE_2_TEENS(MASTER_DETAIL owner)
        {
            // Getters test > 0 while setters test != 0, so with a negative flag value this getter
            // returns the field directly even though a write would still go to the StateManager.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Worked slot: an inherited count of 3 gives 67 + 3 = 70, keeping this class's
                    // slots after those counted for the base.
                    int fieldIndex = (67 + OpenAccessEnhancedInheritedFieldCount);
                    // Only a slot the StateManager reports as not loaded is fetched through it;
                    // once loaded, the backing field is treated as current and returned at the
                    // bottom.
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // The slot number and the field's present value go to the StateManager,
                        // and its result is handed back to the caller unchanged.
                        return stateManager.GetNullableField<short>(owner, fieldIndex, owner._pACKAGE_2_TEENS);
                    }
                }
            }
            // Shared fall-through for zero or negative flags, a missing StateManager, or a slot
            // already loaded; the result may be null since the type is Nullable<short>.
            return owner._pACKAGE_2_TEENS;
        }
        
        /// <summary>
        /// Writes _pACKAGE_2_TEENS at slot 67 plus the inherited count; null is an accepted value
        /// and is forwarded or stored like any other.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pACKAGE_2_TEENS(MASTER_DETAIL owner, System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // SetNullableField<short> matches the field's Nullable<short> type; the return
                    // that follows means the direct assignment below is skipped whenever the
                    // StateManager takes the write.
                    stateManager.SetNullableField<short>(owner, (67 + OpenAccessEnhancedInheritedFieldCount), owner._pACKAGE_2_TEENS, value);
                    return;
                }
            }
            owner._pACKAGE_2_TEENS = value;
        }
        
        /// <summary>
        /// Reads the string _pACKAGE_CODE_1 through slot 68 plus the inherited count. String fields
        /// use GetStringField rather than the generic nullable call, and null or empty strings pass
        /// through this method without conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_pACKAGE_CODE_1(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (68 + OpenAccessEnhancedInheritedFieldCount);
                    // Example: inherited count 0 and slot 68 not yet loaded means
                    // GetStringField(owner, 68, current) decides what the caller receives.
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._pACKAGE_CODE_1);
                    }
                }
            }
            return owner._pACKAGE_CODE_1;
        }
        
        /// <summary>
        /// Writes _pACKAGE_CODE_1 through SetStringField at slot 68 plus the inherited count; when
        /// that path runs, the field is not assigned inside this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pACKAGE_CODE_1(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (68 + OpenAccessEnhancedInheritedFieldCount), owner._pACKAGE_CODE_1, value);
                    return;
                }
            }
            owner._pACKAGE_CODE_1 = value;
        }
        
        /// <summary>
        /// Reads the string _pACKAGE_CODE_2 at slot 69 plus the inherited count, one above
        /// _pACKAGE_CODE_1, so the two codes are tracked as separate slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_pACKAGE_CODE_2(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // The offset 69 here has to match the 69 in the setter below for this field.
                    int fieldIndex = (69 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._pACKAGE_CODE_2);
                    }
                }
            }
            return owner._pACKAGE_CODE_2;
        }
        
        /// <summary>
        /// Writes _pACKAGE_CODE_2 at slot 69 plus the inherited count, following the same
        /// nonzero-flags and attached-StateManager test as the other setters in this group.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pACKAGE_CODE_2(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (69 + OpenAccessEnhancedInheritedFieldCount), owner._pACKAGE_CODE_2, value);
                    return;
                }
            }
            owner._pACKAGE_CODE_2 = value;
        }
        
        /// <summary>
        /// Reads the string _pREVIOUS_ROOM at slot 70 plus the inherited count, deferring to
        /// GetStringField only while that slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_pREVIOUS_ROOM(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // With an inherited count of 2 this is slot 72, the same number _pROPORTIONS_2
                    // would use with a count of 0; the inherited count shifts every slot in this
                    // group by the same amount.
                    int fieldIndex = (70 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._pREVIOUS_ROOM);
                    }
                }
            }
            return owner._pREVIOUS_ROOM;
        }
        
        /// <summary>
        /// Writes _pREVIOUS_ROOM at slot 70 plus the inherited count; without flags or a
        /// StateManager the string is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pREVIOUS_ROOM(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (70 + OpenAccessEnhancedInheritedFieldCount), owner._pREVIOUS_ROOM, value);
                    return;
                }
            }
            owner._pREVIOUS_ROOM = value;
        }
        
        /// <summary>
        /// Reads the nullable decimal _pROPORTIONS_1 at slot 71 plus the inherited count; the first
        /// of four decimal fields numbered 71 to 74.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_pROPORTIONS_1(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (71 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // GetNullableField<decimal> keeps the Nullable<decimal> type, so an absent
                        // value comes back as null rather than 0.
                        return stateManager.GetNullableField<decimal>(owner, fieldIndex, owner._pROPORTIONS_1);
                    }
                }
            }
            return owner._pROPORTIONS_1;
        }
        
        /// <summary>
        /// Writes _pROPORTIONS_1 at slot 71 plus the inherited count; the StateManager receives the
        /// previous value first and the new one second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pROPORTIONS_1(MASTER_DETAIL owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<decimal>(owner, (71 + OpenAccessEnhancedInheritedFieldCount), owner._pROPORTIONS_1, value);
                    return;
                }
            }
            owner._pROPORTIONS_1 = value;
        }
        
        /// <summary>
        /// Reads _pROPORTIONS_2 (nullable decimal) at slot 72 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_pROPORTIONS_2(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (72 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetNullableField<decimal>(owner, fieldIndex, owner._pROPORTIONS_2);
                    }
                }
            }
            return owner._pROPORTIONS_2;
        }
        
        /// <summary>
        /// Writes _pROPORTIONS_2 at slot 72 plus the inherited count; a write to this field does
        /// not touch slots 71, 73 or 74.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pROPORTIONS_2(MASTER_DETAIL owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<decimal>(owner, (72 + OpenAccessEnhancedInheritedFieldCount), owner._pROPORTIONS_2, value);
                    return;
                }
            }
            owner._pROPORTIONS_2 = value;
        }
        
        /// <summary>
        /// Reads _pROPORTIONS_3 (nullable decimal) at slot 73 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_pROPORTIONS_3(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (73 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetNullableField<decimal>(owner, fieldIndex, owner._pROPORTIONS_3);
                    }
                }
            }
            return owner._pROPORTIONS_3;
        }
        
        /// <summary>
        /// Writes _pROPORTIONS_3 at slot 73 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pROPORTIONS_3(MASTER_DETAIL owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<decimal>(owner, (73 + OpenAccessEnhancedInheritedFieldCount), owner._pROPORTIONS_3, value);
                    return;
                }
            }
            owner._pROPORTIONS_3 = value;
        }
        
        /// <summary>
        /// Reads _pROPORTIONS_4 (nullable decimal) at slot 74 plus the inherited count, the last of
        /// the decimal group.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_pROPORTIONS_4(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (74 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetNullableField<decimal>(owner, fieldIndex, owner._pROPORTIONS_4);
                    }
                }
            }
            return owner._pROPORTIONS_4;
        }
        
        /// <summary>
        /// Writes _pROPORTIONS_4 at slot 74 plus the inherited count; with an inherited count of 10
        /// the StateManager sees slot 84.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_pROPORTIONS_4(MASTER_DETAIL owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<decimal>(owner, (74 + OpenAccessEnhancedInheritedFieldCount), owner._pROPORTIONS_4, value);
                    return;
                }
            }
            owner._pROPORTIONS_4 = value;
        }
        
        /// <summary>
        /// Reads the string _rATE_TYPE at slot 75 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_rATE_TYPE(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (75 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._rATE_TYPE);
                    }
                }
            }
            return owner._rATE_TYPE;
        }
        
        /// <summary>
        /// Writes _rATE_TYPE at slot 75 plus the inherited count through SetStringField, or
        /// straight into the field when no StateManager path applies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rATE_TYPE(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (75 + OpenAccessEnhancedInheritedFieldCount), owner._rATE_TYPE, value);
                    return;
                }
            }
            owner._rATE_TYPE = value;
        }
        
        /// <summary>
        /// Returns _rECORD_NO without checking flags or a StateManager, so unlike its neighbours
        /// this getter never obtains a value through the StateManager; an unset field reads as 0,
        /// the default for int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static int OpenAccessEnhancedGet_rECORD_NO(MASTER_DETAIL owner)
        {
            return owner._rECORD_NO;
        }
        
        /// <summary>
        /// Writes the non-nullable int _rECORD_NO at slot 76 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rECORD_NO(MASTER_DETAIL owner, int value)
        {
            // No OpenAccessEnhancedFlags test comes first here, so an attached StateManager
            // receives this write even when the flags are zero, unlike the other setters in this
            // group.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // SetField<int> is used instead of SetNullableField because this field cannot hold
                // null.
                stateManager.SetField<int>(owner, (76 + OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        /// <summary>
        /// Reads the nullable int _rESERVATION_BY at slot 77 plus the inherited count, the slot
        /// right after _rECORD_NO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<int> OpenAccessEnhancedGet_rESERVATION_BY(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (77 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetNullableField<int>(owner, fieldIndex, owner._rESERVATION_BY);
                    }
                }
            }
            return owner._rESERVATION_BY;
        }
        
        /// <summary>
        /// Writes _rESERVATION_BY at slot 77 plus the inherited count; null is forwarded to
        /// SetNullableField&lt;int&gt; or stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rESERVATION_BY(MASTER_DETAIL owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<int>(owner, (77 + OpenAccessEnhancedInheritedFieldCount), owner._rESERVATION_BY, value);
                    return;
                }
            }
            owner._rESERVATION_BY = value;
        }
        
        /// <summary>
        /// Reads the nullable DateTime _rESERVATION_DATE at slot 78 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rESERVATION_DATE(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (78 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // The StateManager result is returned as Nullable<DateTime>; no date or
                        // time part is altered in this method.
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._rESERVATION_DATE);
                    }
                }
            }
            return owner._rESERVATION_DATE;
        }
        
        /// <summary>
        /// Writes _rESERVATION_DATE at slot 78 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rESERVATION_DATE(MASTER_DETAIL owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<System.DateTime>(owner, (78 + OpenAccessEnhancedInheritedFieldCount), owner._rESERVATION_DATE, value);
                    return;
                }
            }
            owner._rESERVATION_DATE = value;
        }
        
        /// <summary>
        /// Reads _rESERVATION_TIME, also a nullable DateTime, at slot 79 plus the inherited count;
        /// it is held apart from _rESERVATION_DATE, so each is loaded and written on its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rESERVATION_TIME(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (79 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._rESERVATION_TIME);
                    }
                }
            }
            return owner._rESERVATION_TIME;
        }
        
        /// <summary>
        /// Writes _rESERVATION_TIME at slot 79 plus the inherited count; setting it leaves
        /// _rESERVATION_DATE as it was.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rESERVATION_TIME(MASTER_DETAIL owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<System.DateTime>(owner, (79 + OpenAccessEnhancedInheritedFieldCount), owner._rESERVATION_TIME, value);
                    return;
                }
            }
            owner._rESERVATION_TIME = value;
        }
        
        /// <summary>
        /// Reads the nullable short _rESERVATION_TYPE at slot 80 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<short> OpenAccessEnhancedGet_rESERVATION_TYPE(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (80 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldIndex, owner._rESERVATION_TYPE);
                    }
                }
            }
            return owner._rESERVATION_TYPE;
        }
        
        /// <summary>
        /// Writes _rESERVATION_TYPE at slot 80 plus the inherited count through
        /// SetNullableField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rESERVATION_TYPE(MASTER_DETAIL owner, System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (80 + OpenAccessEnhancedInheritedFieldCount), owner._rESERVATION_TYPE, value);
                    return;
                }
            }
            owner._rESERVATION_TYPE = value;
        }
        
        /// <summary>
        /// Reads the string _rOOM_NUMBER at slot 81 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_rOOM_NUMBER(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (81 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._rOOM_NUMBER);
                    }
                }
            }
            return owner._rOOM_NUMBER;
        }
        
        /// <summary>
        /// Writes _rOOM_NUMBER at slot 81 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rOOM_NUMBER(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (81 + OpenAccessEnhancedInheritedFieldCount), owner._rOOM_NUMBER, value);
                    return;
                }
            }
            owner._rOOM_NUMBER = value;
        }
        
        /// <summary>
        /// Reads the string _rOOM_TYPE at slot 82 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_rOOM_TYPE(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (82 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._rOOM_TYPE);
                    }
                }
            }
            return owner._rOOM_TYPE;
        }
        
        /// <summary>
        /// Writes _rOOM_TYPE at slot 82 plus the inherited count; _rOOM_TYPE_ORIGINAL is not
        /// changed by this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rOOM_TYPE(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (82 + OpenAccessEnhancedInheritedFieldCount), owner._rOOM_TYPE, value);
                    return;
                }
            }
            owner._rOOM_TYPE = value;
        }
        
        /// <summary>
        /// Reads the string _rOOM_TYPE_ORIGINAL at slot 83 plus the inherited count, a slot
        /// separate from _rOOM_TYPE's 82.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string OpenAccessEnhancedGet_rOOM_TYPE_ORIGINAL(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (83 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner._rOOM_TYPE_ORIGINAL);
                    }
                }
            }
            return owner._rOOM_TYPE_ORIGINAL;
        }
        
        /// <summary>
        /// Writes _rOOM_TYPE_ORIGINAL at slot 83 plus the inherited count; nothing in this method
        /// copies it from or to _rOOM_TYPE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_rOOM_TYPE_ORIGINAL(MASTER_DETAIL owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (83 + OpenAccessEnhancedInheritedFieldCount), owner._rOOM_TYPE_ORIGINAL, value);
                    return;
                }
            }
            owner._rOOM_TYPE_ORIGINAL = value;
        }
        
        /// <summary>
        /// Reads the nullable char _sUB_FOLIO_INCIDENTAL at slot 84 plus the inherited count, the
        /// highest slot in this run.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static System.Nullable<char> OpenAccessEnhancedGet_sUB_FOLIO_INCIDENTAL(MASTER_DETAIL owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (84 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                    {
                        // GetNullableField<char> here mirrors the nullable char handling that
                        // _pACKAGE_2_SUB_FOLIO's setter uses at slot 66.
                        return stateManager.GetNullableField<char>(owner, fieldIndex, owner._sUB_FOLIO_INCIDENTAL);
                    }
                }
            }
            return owner._sUB_FOLIO_INCIDENTAL;
        }
        
        /// <summary>
        /// Writes _sUB_FOLIO_INCIDENTAL at slot 84 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static void OpenAccessEnhancedSet_sUB_FOLIO_INCIDENTAL(MASTER_DETAIL owner, System.Nullable<char> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<char>(owner, (84 + OpenAccessEnhancedInheritedFieldCount), owner._sUB_FOLIO_INCIDENTAL, value);
                    return;
                }
            }
            // Direct store used when the flags are zero or no StateManager is attached; a null
            // char value is kept as null.
            owner._sUB_FOLIO_INCIDENTAL = value;
        }
    }
}
