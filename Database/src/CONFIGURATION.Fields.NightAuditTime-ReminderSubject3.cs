/*
 * Reads and writes eighteen persisted fields of CONFIGURATION by way of numbered field slots 146
 * through 163, counted after any fields inherited from base types. Each getter checks the
 * instance's flags and state manager. When the manager reports the slot as not loaded, the getter
 * returns what the manager's field call yields; otherwise it reads the backing field directly.
 * Each setter, when flags are nonzero and a manager is attached, passes the slot number, the old
 * value and the new value to the manager and returns without assigning the backing field;
 * otherwise it assigns the field itself. The getter and setter of each pair must use the same slot
 * offset and the same value type.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Database
{
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        #region Generated Property for field _nIGHTAUDITTIME

        /// <summary>
        /// Reads the nullable date-time in slot 146 past the inherited fields. A null owner throws
        /// at the flags read below, before any manager is consulted. A null result means the field
        /// holds no value; it does not mean the load failed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_nIGHTAUDITTIME(CONFIGURATION owner)
        {
            // Only a strictly positive flag value routes the read toward the state manager; zero
            // or a negative value falls through to the direct field read at the end. The matching
            // setter tests for nonzero instead, so negative flags send writes to the manager while
            // reads still come from the field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // Read once into a local so that the null test and the calls below see the same
                // manager instance.
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The slot is the local offset plus the number of fields declared by base
                    // types. For example, with an inherited count of 0 this is 146, and with 4 it
                    // is 150. It must equal the number the setter below uses.
                    int fieldNumber = 146 + OpenAccessEnhancedInheritedFieldCount;
                    // When the slot is already loaded, the backing field is current and the direct
                    // read below returns it. Only an unloaded slot calls into the manager, which
                    // receives the present field value along with the slot.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldNumber, owner._nIGHTAUDITTIME);
                }
            }
            // Reached when flags are not positive, when no manager is attached, or when the slot
            // is loaded; in each of these cases the backing field is the result.
            return owner._nIGHTAUDITTIME;
        }

        /// <summary>
        /// Writes the nullable date-time for slot 146. With a manager attached, the write goes
        /// entirely through that call; the backing field is assigned here only when flags are zero
        /// or no manager exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHTAUDITTIME(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The current field value is passed along with the new one, so the manager
                    // sees both. The slot expression repeats the getter's 146 plus the inherited
                    // count and must stay in step with it.
                    stateManager.SetNullableField<System.DateTime>(owner, 146 + OpenAccessEnhancedInheritedFieldCount, owner._nIGHTAUDITTIME, value);
                    // Returning here means this method leaves the backing field as it was. Code
                    // that reads the field directly must not assume the assignment below ran.
                    return;
                }
            }
            // Direct assignment, used when flags are zero or no manager is attached; a null value
            // is stored as null.
            owner._nIGHTAUDITTIME = value;
        }
        #endregion

        #region Generated Property for field _oFFERBESTRATE

        /// <summary>
        /// Reads the nullable short in slot 147, the slot after the night audit time. It follows
        /// the same flag, manager and loaded checks as the date-time getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_oFFERBESTRATE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 2, for example, this addresses slot 149.
                    int fieldNumber = 147 + OpenAccessEnhancedInheritedFieldCount;
                    // The Int16 type argument must match the declared nullable short, because the
                    // manager's result is returned unchanged as this method's value.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int16>(owner, fieldNumber, owner._oFFERBESTRATE);
                }
            }
            return owner._oFFERBESTRATE;
        }

        /// <summary>
        /// Same routing as the date-time setter: a manager call and early return when flags are
        /// nonzero and a manager exists, plain assignment otherwise. Null is accepted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oFFERBESTRATE(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The offset 147 must match the getter's; a mismatch would make reads and
                    // writes address different slots.
                    stateManager.SetNullableField<System.Int16>(owner, 147 + OpenAccessEnhancedInheritedFieldCount, owner._oFFERBESTRATE, value);
                    return;
                }
            }
            owner._oFFERBESTRATE = value;
        }
        #endregion

        #region Generated Property for field _oPENFOLIOBEFORECHECKIN

        /// <summary>
        /// Reads the nullable short in slot 148. Only the offset and the backing field differ from
        /// the getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_oPENFOLIOBEFORECHECKIN(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 148 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int16>(owner, fieldNumber, owner._oPENFOLIOBEFORECHECKIN);
                }
            }
            return owner._oPENFOLIOBEFORECHECKIN;
        }

        /// <summary>
        /// Writes slot 148. When the manager path is taken, the backing field keeps its old value
        /// after this call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oPENFOLIOBEFORECHECKIN(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.Int16>(owner, 148 + OpenAccessEnhancedInheritedFieldCount, owner._oPENFOLIOBEFORECHECKIN, value);
                    return;
                }
            }
            owner._oPENFOLIOBEFORECHECKIN = value;
        }
        #endregion

        #region Generated Property for field _oVERRIDERLPASSWORD

        /// <summary>
        /// Reads the string in slot 149 through the string-specific manager call rather than the
        /// generic nullable one. A null string comes back as null, and no trimming or defaulting
        /// happens here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_oVERRIDERLPASSWORD(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 149 + OpenAccessEnhancedInheritedFieldCount;
                    // Same rule as the other getters: the manager is asked only when this slot is
                    // not yet loaded.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._oVERRIDERLPASSWORD);
                }
            }
            return owner._oVERRIDERLPASSWORD;
        }

        /// <summary>
        /// Hands the string for slot 149 to SetStringField together with the old value. The value
        /// is passed as given, so empty and null stay distinct at this level.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oVERRIDERLPASSWORD(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 149 + OpenAccessEnhancedInheritedFieldCount, owner._oVERRIDERLPASSWORD, value);
                    return;
                }
            }
            owner._oVERRIDERLPASSWORD = value;
        }
        #endregion

        #region Generated Property for field _pETSALLOWED

        /// <summary>
        /// Reads the nullable short in slot 150 with the same sequence of checks: positive flags, a
        /// non-null manager, then the loaded test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_pETSALLOWED(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 0 this is 150; every later slot in this group
                    // adds one per field.
                    int fieldNumber = 150 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int16>(owner, fieldNumber, owner._pETSALLOWED);
                }
            }
            return owner._pETSALLOWED;
        }

        /// <summary>
        /// Writes slot 150. With flags nonzero but no manager attached, the write falls through to
        /// the direct assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pETSALLOWED(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.Int16>(owner, 150 + OpenAccessEnhancedInheritedFieldCount, owner._pETSALLOWED, value);
                    return;
                }
            }
            owner._pETSALLOWED = value;
        }
        #endregion

        #region Generated Property for field _pRINTPACKAGEDETAIL

        /// <summary>
        /// Reads the nullable short in slot 151. The manager is consulted only for an unloaded slot
        /// on a positively flagged instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_pRINTPACKAGEDETAIL(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 151 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.Int16>(owner, fieldNumber, owner._pRINTPACKAGEDETAIL);
                }
            }
            return owner._pRINTPACKAGEDETAIL;
        }

        /// <summary>
        /// Writes slot 151 through the manager when one is attached and flags are nonzero,
        /// otherwise straight into the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRINTPACKAGEDETAIL(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.Int16>(owner, 151 + OpenAccessEnhancedInheritedFieldCount, owner._pRINTPACKAGEDETAIL, value);
                    return;
                }
            }
            owner._pRINTPACKAGEDETAIL = value;
        }
        #endregion

        #region Generated Property for field _rECEIPTPRINTERRECORDNO

        /// <summary>
        /// Reads the non-nullable Int32 in slot 152 through GetField rather than GetNullableField,
        /// so null cannot be returned. A fresh instance whose field was never set holds 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_rECEIPTPRINTERRECORDNO(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 152 + OpenAccessEnhancedInheritedFieldCount;
                    // The type argument Int32 must match the field's declared type; using a
                    // nullable call here would change the return type.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<System.Int32>(owner, fieldNumber, owner._rECEIPTPRINTERRECORDNO);
                }
            }
            return owner._rECEIPTPRINTERRECORDNO;
        }

        /// <summary>
        /// Writes the Int32 for slot 152. A plain int cannot be null, so every value in its range
        /// is passed through without conversion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECEIPTPRINTERRECORDNO(CONFIGURATION owner, System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Int32>(owner, 152 + OpenAccessEnhancedInheritedFieldCount, owner._rECEIPTPRINTERRECORDNO, value);
                    return;
                }
            }
            owner._rECEIPTPRINTERRECORDNO = value;
        }
        #endregion

        #region Generated Property for field _rEFERENCERRRECORDNO

        /// <summary>
        /// Reads the Int32 in slot 153 the same way as slot 152, through the non-nullable GetField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_rEFERENCERRRECORDNO(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 153 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<System.Int32>(owner, fieldNumber, owner._rEFERENCERRRECORDNO);
                }
            }
            return owner._rEFERENCERRRECORDNO;
        }

        /// <summary>
        /// Writes slot 153. The offset in the manager call repeats the getter's 153 and must stay
        /// equal to it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEFERENCERRRECORDNO(CONFIGURATION owner, System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Int32>(owner, 153 + OpenAccessEnhancedInheritedFieldCount, owner._rEFERENCERRRECORDNO, value);
                    return;
                }
            }
            owner._rEFERENCERRRECORDNO = value;
        }
        #endregion

        #region Generated Property for field _rEGISTRATIONKEY

        /// <summary>
        /// Reads the string in slot 154 through GetStringField when the slot is unloaded, otherwise
        /// from the backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEGISTRATIONKEY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 154 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEGISTRATIONKEY);
                }
            }
            return owner._rEGISTRATIONKEY;
        }

        /// <summary>
        /// Writes the string for slot 154. When the manager path is taken, it receives the old and
        /// new strings, and this method returns without assigning the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEGISTRATIONKEY(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 154 + OpenAccessEnhancedInheritedFieldCount, owner._rEGISTRATIONKEY, value);
                    return;
                }
            }
            owner._rEGISTRATIONKEY = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERBODYLANGUAGE1

        /// <summary>
        /// Four reminder body strings occupy consecutive slots 155 to 158, one accessor pair per
        /// language index. Each number is written as a literal in both the getter and the setter,
        /// so moving a field means editing both places.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 3, for example, this resolves to 158.
                    int fieldNumber = 155 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERBODYLANGUAGE1);
                }
            }
            return owner._rEMINDERBODYLANGUAGE1;
        }

        /// <summary>
        /// Writes slot 155 through SetStringField, or directly when untracked. Null and empty
        /// strings are passed on as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE1(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 155 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERBODYLANGUAGE1, value);
                    return;
                }
            }
            owner._rEMINDERBODYLANGUAGE1 = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERBODYLANGUAGE2

        /// <summary>
        /// Reads the second reminder body string in slot 156. The logic is the same as for slot
        /// 155, one slot further along.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 156 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERBODYLANGUAGE2);
                }
            }
            return owner._rEMINDERBODYLANGUAGE2;
        }

        /// <summary>
        /// Writes slot 156; the getter and setter share the literal 156.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE2(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 156 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERBODYLANGUAGE2, value);
                    return;
                }
            }
            owner._rEMINDERBODYLANGUAGE2 = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERBODYLANGUAGE3

        /// <summary>
        /// Reads the third reminder body string in slot 157.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 157 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERBODYLANGUAGE3);
                }
            }
            return owner._rEMINDERBODYLANGUAGE3;
        }

        /// <summary>
        /// Writes slot 157. The early return after the manager call leaves the backing field
        /// untouched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE3(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 157 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERBODYLANGUAGE3, value);
                    return;
                }
            }
            owner._rEMINDERBODYLANGUAGE3 = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERBODYLANGUAGE4

        /// <summary>
        /// Reads the fourth reminder body string in slot 158, the last of the four body slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 158 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERBODYLANGUAGE4);
                }
            }
            return owner._rEMINDERBODYLANGUAGE4;
        }

        /// <summary>
        /// Writes slot 158 through the manager when flags are nonzero and a manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE4(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 158 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERBODYLANGUAGE4, value);
                    return;
                }
            }
            owner._rEMINDERBODYLANGUAGE4 = value;
        }
        #endregion

        #region Generated Property for field _rEMINDEREMAILDAYS

        /// <summary>
        /// Reads the non-nullable Int16 in slot 159 through GetField&lt;Int16&gt;, so null cannot
        /// be returned. A fresh instance holds 0 until the field is set or loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int16 OpenAccessEnhancedGet_rEMINDEREMAILDAYS(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 159 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<System.Int16>(owner, fieldNumber, owner._rEMINDEREMAILDAYS);
                }
            }
            return owner._rEMINDEREMAILDAYS;
        }

        /// <summary>
        /// Writes the Int16 for slot 159. Any short from -32768 to 32767 is passed through
        /// unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDEREMAILDAYS(CONFIGURATION owner, System.Int16 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Int16>(owner, 159 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDEREMAILDAYS, value);
                    return;
                }
            }
            owner._rEMINDEREMAILDAYS = value;
        }
        #endregion

        #region Generated Property for field _rEMINDEREMAILWEBONLY

        /// <summary>
        /// Reads the non-nullable Int16 in slot 160. Like slot 159, it uses the non-nullable
        /// manager call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int16 OpenAccessEnhancedGet_rEMINDEREMAILWEBONLY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 160 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<System.Int16>(owner, fieldNumber, owner._rEMINDEREMAILWEBONLY);
                }
            }
            return owner._rEMINDEREMAILWEBONLY;
        }

        /// <summary>
        /// Writes slot 160. The slot literal must stay equal to the getter's, or reads and writes
        /// would target different fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDEREMAILWEBONLY(CONFIGURATION owner, System.Int16 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Int16>(owner, 160 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDEREMAILWEBONLY, value);
                    return;
                }
            }
            owner._rEMINDEREMAILWEBONLY = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERSUBJECTLANGUAGE1

        /// <summary>
        /// Three reminder subject strings occupy slots 161 to 163, in the same pattern as the body
        /// strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 0 this is 161, two slots past the last body
                    // string.
                    int fieldNumber = 161 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERSUBJECTLANGUAGE1);
                }
            }
            return owner._rEMINDERSUBJECTLANGUAGE1;
        }

        /// <summary>
        /// Writes slot 161. Under the manager path, the old subject string is passed along with the
        /// new one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE1(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 161 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERSUBJECTLANGUAGE1, value);
                    return;
                }
            }
            owner._rEMINDERSUBJECTLANGUAGE1 = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERSUBJECTLANGUAGE2

        /// <summary>
        /// Reads the second reminder subject string in slot 162.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 162 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERSUBJECTLANGUAGE2);
                }
            }
            return owner._rEMINDERSUBJECTLANGUAGE2;
        }

        /// <summary>
        /// Writes slot 162 through SetStringField, or by direct assignment when untracked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE2(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 162 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERSUBJECTLANGUAGE2, value);
                    return;
                }
            }
            owner._rEMINDERSUBJECTLANGUAGE2 = value;
        }
        #endregion

        #region Generated Property for field _rEMINDERSUBJECTLANGUAGE3

        /// <summary>
        /// Reads the third reminder subject string in slot 163, the highest slot in this group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With a nonzero inherited count, every slot in this group shifts by that same
                    // amount.
                    int fieldNumber = 163 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._rEMINDERSUBJECTLANGUAGE3);
                }
            }
            return owner._rEMINDERSUBJECTLANGUAGE3;
        }

        /// <summary>
        /// Writes slot 163. Like every setter in this group, it assigns the backing field only when
        /// no manager call was made.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE3(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 163 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDERSUBJECTLANGUAGE3, value);
                    return;
                }
            }
            owner._rEMINDERSUBJECTLANGUAGE3 = value;
        }
        #endregion
    }
}
