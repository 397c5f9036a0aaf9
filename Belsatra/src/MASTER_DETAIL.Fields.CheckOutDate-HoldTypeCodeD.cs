/*
 * Static accessor pairs read and write the backing fields of MASTER_DETAIL in field slots 12
 * through 30, each offset by OpenAccessEnhancedInheritedFieldCount. When the object carries a flag
 * and a state manager, access goes through the Telerik OpenAccess StateManager; otherwise the
 * backing field is used directly. Getters use the manager only for a positive
 * OpenAccessEnhancedFlags value and only when IsLoaded reports the slot as not loaded. Setters use
 * it for any non-zero flag, pass the slot, the current backing value and the new value, and then
 * return without assigning the field themselves. Nullable value types go through the generic
 * nullable calls, and strings go through the string calls.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.RT;
using System.Linq.Expressions;
using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;
namespace Belsatra
{
public partial class MASTER_DETAIL : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
        /// <summary>
        /// Writes cHECK_OUT_DATE at slot 12 plus OpenAccessEnhancedInheritedFieldCount, so an
        /// inherited count of 0 gives slot 12 and a count of 3 gives slot 15. A null value is
        /// accepted and is passed on or stored as it is. A null owner throws NullReferenceException
        /// at the flag read, before anything is written. The EditorBrowsable attribute hides these
        /// accessors from IntelliSense but does not stop callers from using them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHECK_OUT_DATE(MASTER_DETAIL owner, System.Nullable<System.DateTime> value)
        {
            // Any non-zero flag, including a negative one, sends the write toward the state
            // manager. The getters consult the manager only for positive flags, so with a negative
            // flag reads return the backing field directly while writes still go through the
            // manager.
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                // The manager is read once into a local, so the null check and the call below act
                // on the same instance.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // The current backing value is passed with the new one, so the manager
                    // receives both the old and the new value. On this path the method returns
                    // without assigning _cHECK_OUT_DATE itself.
                    stateManager.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (12 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cHECK_OUT_DATE, value);
                    return;
                }
            }
            // Reached when the flag is zero or no state manager is attached. The value is stored
            // in the backing field with no call to the manager.
            owner._cHECK_OUT_DATE = value;
        }
        /// <summary>
        /// Reads cHECK_OUT_DATE_EXPECTED from slot 13 plus the inherited count, the same slot its
        /// setter below writes. The getter and setter of a field must use the same number, or a
        /// read and a write of one property would address different slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_OUT_DATE_EXPECTED(MASTER_DETAIL owner)
        {
            // Only a strictly positive flag routes the read through the state manager. Zero and
            // negative values fall through to the direct return at the end.
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // Example: with OpenAccessEnhancedInheritedFieldCount at 4, fieldNo is 13 + 4
                    // = 17. The inherited count shifts every slot in this class by the same
                    // amount.
                    int fieldNo = 13 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // The manager is asked only when IsLoaded returns false, and the current
                    // backing value is passed along to that call. A slot that is already loaded
                    // skips the manager and is read from the field below.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cHECK_OUT_DATE_EXPECTED);
                }
            }
            // This is the shared fallback for three cases: a non-positive flag, a null state
            // manager, or a slot already reported as loaded.
            return owner._cHECK_OUT_DATE_EXPECTED;
        }
        /// <summary>
        /// Writes cHECK_OUT_DATE_EXPECTED through slot 13 plus the inherited count, matching the
        /// getter above. With no flag set, a newly built object simply stores the value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHECK_OUT_DATE_EXPECTED(MASTER_DETAIL owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // _cHECK_OUT_DATE_EXPECTED is evaluated as an argument before the call runs,
                    // so the manager receives the value as it stood before this write.
                    stateManager.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (13 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cHECK_OUT_DATE_EXPECTED, value);
                    return;
                }
            }
            // Direct store, used when the flag is zero or no manager is attached.
            owner._cHECK_OUT_DATE_EXPECTED = value;
        }
        /// <summary>
        /// Reads cHECK_OUT_TIME from slot 14 plus the inherited count. The result is a nullable
        /// DateTime, so a null from either the manager or the backing field comes back as null and
        /// is not converted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_OUT_TIME(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // With an inherited count of 0 this is slot 14. The slots in this region rise
                    // by one per field, in the same order as the accessors.
                    int fieldNo = 14 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cHECK_OUT_TIME);
                }
            }
            // Returned unchanged when the manager is not consulted.
            return owner._cHECK_OUT_TIME;
        }
        /// <summary>
        /// Writes cHECK_OUT_TIME to slot 14 plus the inherited count, the same slot its getter
        /// uses. The date and time are held in separate nullable DateTime fields, and this method
        /// writes only the time field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHECK_OUT_TIME(MASTER_DETAIL owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // Both arguments carry full DateTime values. This method neither strips nor
                    // checks the date part.
                    stateManager.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (14 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cHECK_OUT_TIME, value);
                    return;
                }
            }
            // Direct store of the given value, null included.
            owner._cHECK_OUT_TIME = value;
        }
        /// <summary>
        /// Reads cHECK_OUT_TIME_EXPECTED from slot 15 plus the inherited count. Example: an
        /// inherited count of 2 gives 15 + 2 = 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_OUT_TIME_EXPECTED(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 15 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // A value already loaded in memory is returned from the backing field with no
                    // manager call.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cHECK_OUT_TIME_EXPECTED);
                }
            }
            return owner._cHECK_OUT_TIME_EXPECTED;
        }
        /// <summary>
        /// Writes cHECK_OUT_TIME_EXPECTED to slot 15 plus the inherited count. The value follows
        /// the same nullable DateTime path as the other date and time setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHECK_OUT_TIME_EXPECTED(MASTER_DETAIL owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // The method returns straight after this call, so the direct assignment below
                    // runs only when there is no manager or the flag is zero.
                    stateManager.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (15 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cHECK_OUT_TIME_EXPECTED, value);
                    return;
                }
            }
            owner._cHECK_OUT_TIME_EXPECTED = value;
        }
        /// <summary>
        /// Reads cITY_LEDGER_CODE, a nullable int, from slot 16 plus the inherited count. The int
        /// type argument in the manager call matches the field's Nullable&lt;int&gt; type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cITY_LEDGER_CODE(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 16 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // The int overload of GetNullableField is used here, and the current
                    // _cITY_LEDGER_CODE is passed in with the slot number.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cITY_LEDGER_CODE);
                }
            }
            return owner._cITY_LEDGER_CODE;
        }
        /// <summary>
        /// Writes cITY_LEDGER_CODE to slot 16 plus the inherited count. A null code is stored or
        /// forwarded as null and is not replaced with zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cITY_LEDGER_CODE(MASTER_DETAIL owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (16 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cITY_LEDGER_CODE, value);
                    return;
                }
            }
            owner._cITY_LEDGER_CODE = value;
        }
        /// <summary>
        /// Reads cOMPUTE_TA_COMMISSION from slot 17 plus the inherited count. System.Int16 in the
        /// manager call is the same type as short in the signature, so this slot holds a nullable
        /// 16-bit value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_cOMPUTE_TA_COMMISSION(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    // With an inherited count of 0 this is slot 17, the one slot in this file that
                    // holds a short.
                    int fieldNo = 17 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cOMPUTE_TA_COMMISSION);
                }
            }
            return owner._cOMPUTE_TA_COMMISSION;
        }
        /// <summary>
        /// Writes cOMPUTE_TA_COMMISSION to slot 17 plus the inherited count. Because the parameter
        /// is already Nullable&lt;short&gt;, a caller starting from an int must narrow it before
        /// calling, and values outside -32768 to 32767 cannot be passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPUTE_TA_COMMISSION(MASTER_DETAIL owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (17 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cOMPUTE_TA_COMMISSION, value);
                    return;
                }
            }
            owner._cOMPUTE_TA_COMMISSION = value;
        }
        /// <summary>
        /// Reads cONTACT_CODE, a nullable int, from slot 18 plus the inherited count, using the
        /// same pattern as cITY_LEDGER_CODE at slot 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cONTACT_CODE(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 18 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // This goes through the manager only for an attached object whose slot 18 is
                    // not yet loaded.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cONTACT_CODE);
                }
            }
            return owner._cONTACT_CODE;
        }
        /// <summary>
        /// Writes cONTACT_CODE to slot 18 plus the inherited count, matching its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_CODE(MASTER_DETAIL owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (18 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cONTACT_CODE, value);
                    return;
                }
            }
            owner._cONTACT_CODE = value;
        }
        /// <summary>
        /// Reads cONTACT_FIRST_NAME from slot 19 plus the inherited count. String slots call
        /// GetStringField instead of the generic nullable form, and on the direct path a null or
        /// empty string is returned unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONTACT_FIRST_NAME(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 19 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // The string overload takes the same three arguments as the nullable one:
                    // owner, slot and current backing value.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cONTACT_FIRST_NAME);
                }
            }
            return owner._cONTACT_FIRST_NAME;
        }
        /// <summary>
        /// Writes cONTACT_FIRST_NAME to slot 19 plus the inherited count through SetStringField.
        /// This method does not trim, check the length of, or otherwise alter the string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_FIRST_NAME(MASTER_DETAIL owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (19 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cONTACT_FIRST_NAME, value);
                    return;
                }
            }
            owner._cONTACT_FIRST_NAME = value;
        }
        /// <summary>
        /// Reads cONTACT_LAST_NAME from slot 20 plus the inherited count, right after the first
        /// name at slot 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONTACT_LAST_NAME(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 20 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._cONTACT_LAST_NAME);
                }
            }
            return owner._cONTACT_LAST_NAME;
        }
        /// <summary>
        /// Writes cONTACT_LAST_NAME to slot 20 plus the inherited count. The first and last names
        /// sit in separate slots and are written independently.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACT_LAST_NAME(MASTER_DETAIL owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (20 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._cONTACT_LAST_NAME, value);
                    return;
                }
            }
            owner._cONTACT_LAST_NAME = value;
        }
        /// <summary>
        /// Reads dEPOSIT_AMOUNT, a nullable decimal, from slot 21 plus the inherited count.
        /// Example: an inherited count of 5 gives slot 26.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_dEPOSIT_AMOUNT(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 21 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // The decimal overload keeps the full decimal value, and the current backing
                    // value is passed in beside the slot.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<decimal>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._dEPOSIT_AMOUNT);
                }
            }
            return owner._dEPOSIT_AMOUNT;
        }
        /// <summary>
        /// Writes dEPOSIT_AMOUNT to slot 21 plus the inherited count. This method neither rounds
        /// nor range-checks the amount, so a negative or zero decimal is forwarded or stored as
        /// given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEPOSIT_AMOUNT(MASTER_DETAIL owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<decimal>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (21 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._dEPOSIT_AMOUNT, value);
                    return;
                }
            }
            owner._dEPOSIT_AMOUNT = value;
        }
        /// <summary>
        /// Reads dEPOSIT_CODE, a nullable int, from slot 22 plus the inherited count. It is
        /// separate from dEPOSIT_AMOUNT in slot 21.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_dEPOSIT_CODE(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 22 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._dEPOSIT_CODE);
                }
            }
            return owner._dEPOSIT_CODE;
        }
        /// <summary>
        /// Writes dEPOSIT_CODE to slot 22 plus the inherited count. The amount and code are
        /// independent slots, so changing one does not touch the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEPOSIT_CODE(MASTER_DETAIL owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (22 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._dEPOSIT_CODE, value);
                    return;
                }
            }
            owner._dEPOSIT_CODE = value;
        }
        /// <summary>
        /// Reads dISCOUNT, a nullable decimal, from slot 23 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_dISCOUNT(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 23 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot on an attached object reaches the manager. Every other
                    // case returns _dISCOUNT below.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<decimal>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._dISCOUNT);
                }
            }
            return owner._dISCOUNT;
        }
        /// <summary>
        /// Writes dISCOUNT to slot 23 plus the inherited count. Like dEPOSIT_AMOUNT, the decimal is
        /// not adjusted before it is forwarded or stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dISCOUNT(MASTER_DETAIL owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<decimal>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (23 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._dISCOUNT, value);
                    return;
                }
            }
            owner._dISCOUNT = value;
        }
        /// <summary>
        /// Reads dISCOUNT_CODE, a nullable int, from slot 24 plus the inherited count. The value
        /// sits in its own slot, next to dISCOUNT.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_dISCOUNT_CODE(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 24 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._dISCOUNT_CODE);
                }
            }
            return owner._dISCOUNT_CODE;
        }
        /// <summary>
        /// Writes dISCOUNT_CODE to slot 24 plus the inherited count. Clearing the code with null
        /// leaves the dISCOUNT slot untouched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dISCOUNT_CODE(MASTER_DETAIL owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (24 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._dISCOUNT_CODE, value);
                    return;
                }
            }
            owner._dISCOUNT_CODE = value;
        }
        /// <summary>
        /// Reads fOLIO_CODE, a nullable int, from slot 25 plus the inherited count. Example: an
        /// inherited count of 0 gives 25.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_fOLIO_CODE(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 25 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._fOLIO_CODE);
                }
            }
            return owner._fOLIO_CODE;
        }
        /// <summary>
        /// Writes fOLIO_CODE to slot 25 plus the inherited count. The number must match the getter
        /// above for reads and writes to agree.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fOLIO_CODE(MASTER_DETAIL owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (25 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._fOLIO_CODE, value);
                    return;
                }
            }
            owner._fOLIO_CODE = value;
        }
        /// <summary>
        /// Reads gROUP_CODE, a string, from slot 26 plus the inherited count. The code is a string
        /// here, not the nullable int used by the other code fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_gROUP_CODE(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 26 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._gROUP_CODE);
                }
            }
            return owner._gROUP_CODE;
        }
        /// <summary>
        /// Writes gROUP_CODE to slot 26 plus the inherited count through SetStringField. Null and
        /// empty strings are passed through as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gROUP_CODE(MASTER_DETAIL owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (26 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._gROUP_CODE, value);
                    return;
                }
            }
            owner._gROUP_CODE = value;
        }
        /// <summary>
        /// Reads hOLD_TYPE_CODE_A, a string, from slot 27 plus the inherited count. The four hold
        /// type codes A to D occupy slots 27 to 30 in order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE_A(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 27 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._hOLD_TYPE_CODE_A);
                }
            }
            return owner._hOLD_TYPE_CODE_A;
        }
        /// <summary>
        /// Writes hOLD_TYPE_CODE_A to slot 27 plus the inherited count, independently of the other
        /// three hold type codes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE_A(MASTER_DETAIL owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (27 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._hOLD_TYPE_CODE_A, value);
                    return;
                }
            }
            owner._hOLD_TYPE_CODE_A = value;
        }
        /// <summary>
        /// Reads hOLD_TYPE_CODE_B from slot 28 plus the inherited count. It sits one slot after A,
        /// so adding a field between them would mean renumbering every later slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE_B(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 28 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._hOLD_TYPE_CODE_B);
                }
            }
            return owner._hOLD_TYPE_CODE_B;
        }
        /// <summary>
        /// Writes hOLD_TYPE_CODE_B to slot 28 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE_B(MASTER_DETAIL owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (28 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._hOLD_TYPE_CODE_B, value);
                    return;
                }
            }
            owner._hOLD_TYPE_CODE_B = value;
        }
        /// <summary>
        /// Reads hOLD_TYPE_CODE_C from slot 29 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE_C(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 29 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._hOLD_TYPE_CODE_C);
                }
            }
            return owner._hOLD_TYPE_CODE_C;
        }
        /// <summary>
        /// Writes hOLD_TYPE_CODE_C to slot 29 plus the inherited count. A null owner fails at the
        /// flag read, just as in every other accessor here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE_C(MASTER_DETAIL owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, (29 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount), owner._hOLD_TYPE_CODE_C, value);
                    return;
                }
            }
            owner._hOLD_TYPE_CODE_C = value;
        }
        /// <summary>
        /// Reads hOLD_TYPE_CODE_D from slot 30 plus the inherited count, the highest slot number in
        /// this file. Example: an inherited count of 1 gives slot 31.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE_D(MASTER_DETAIL owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != (Telerik.OpenAccess.SPI.dataobjects.StateManager)null)
                {
                    int fieldNo = 30 + Belsatra.MASTER_DETAIL.OpenAccessEnhancedInheritedFieldCount;
                    // The same loaded check applies: only an unloaded slot on an attached object
                    // with a positive flag is fetched through GetStringField.
                    if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo))
                        return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNo, owner._hOLD_TYPE_CODE_D);
                }
            }
            // The string is returned as stored, null included, whenever the manager is bypassed.
            return owner._hOLD_TYPE_CODE_D;
        }
	}
}
