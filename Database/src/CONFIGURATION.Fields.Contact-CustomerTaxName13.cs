/*
 * Routes reads and writes of a run of CONFIGURATION's contact, currency, rate, shift, language and
 * tax-name fields either through the Telerik OpenAccess state manager or straight to the backing
 * fields. Every getter and setter here follows one rule: OpenAccessEnhancedFlags and
 * OpenAccessEnhancedStateManager choose the path. When the manager is used, the field is
 * identified by a fixed slot number plus OpenAccessEnhancedInheritedFieldCount. Slots run from 18
 * to 36 in declaration order, and a getter and its setter use the same number. The methods are
 * static, take the owning instance first, and are hidden from editor completion.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Database {
    /// <summary>
    /// Class CONFIGURATION.
    /// </summary>
    public partial class CONFIGURATION : System.Object, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    
        /// <summary>
        /// Reads the first-name string at slot 18. The value comes from GetStringField only when
        /// three things hold: flags are positive, a manager is attached, and the slot is not
        /// reported loaded. GetStringField is handed the current backing value. In every other case
        /// _cONTACTFIRSTNAME is returned unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONTACTFIRSTNAME(CONFIGURATION owner)
        {
            // Flags of zero or below bypass the state manager, so the call becomes a plain field
            // read.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                // Positive flags with no attached manager fall through to the backing field
                // instead of throwing.
                if (stateManager != null)
                {
                    // Worked example: with OpenAccessEnhancedInheritedFieldCount equal to 0 the
                    // slot is 18, and with 5 it becomes 23. The matching setter adds the same
                    // offset to the same base.
                    int fno = 18 + OpenAccessEnhancedInheritedFieldCount;
                    // A slot the manager already reports as loaded is served from the backing
                    // field without a further manager call.
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cONTACTFIRSTNAME);
                }
            }
            return owner._cONTACTFIRSTNAME;
        }
    
        /// <summary>
        /// Writes the first-name string. Flags of exactly zero assign the field directly. Any other
        /// value routes the write through the state manager if one exists, and otherwise falls back
        /// to a direct assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACTFIRSTNAME(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cONTACTFIRSTNAME = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                // The manager receives slot 18, the previous backing value and the new value, in
                // that order. On this path the method itself never assigns _cONTACTFIRSTNAME and
                // leaves that to SetStringField.
                if (stateManager != null)
                    stateManager.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACTFIRSTNAME, value);
                else
                    owner._cONTACTFIRSTNAME = value;
            }
        }    
    
        /// <summary>
        /// Reads the last-name string at slot 19 by the same path as the first-name getter. A null
        /// backing value is returned as is, because no branch substitutes a default.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cONTACTLASTNAME(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 19 is one past the first name. The setter below uses the same 19 plus
                    // the inherited count.
                    int fno = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cONTACTLASTNAME);
                }
            }
            return owner._cONTACTLASTNAME;
        }
    
        /// <summary>
        /// Writes the last-name string at slot 19. Nothing here checks the value, so null is stored
        /// or forwarded like any other string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONTACTLASTNAME(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cONTACTLASTNAME = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                // The old value is taken from _cONTACTLASTNAME at the moment of the call, whether
                // or not the manager has marked that slot loaded.
                if (stateManager != null)
                    stateManager.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACTLASTNAME, value);
                else
                    owner._cONTACTLASTNAME = value;
            }
        }    
    
        /// <summary>
        /// Reads a non-nullable short at slot 20. Unlike the string getters, it calls the generic
        /// GetField&lt;short&gt; and casts the result back to short.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cORPORATERATEPRIORITY(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 20 + OpenAccessEnhancedInheritedFieldCount;
                    // The backing value is passed along with the slot and owner, as in the string
                    // getters.
                    if (!stateManager.IsLoaded(owner, fno))
                        return (short)stateManager.GetField<short>(owner, fno, owner._cORPORATERATEPRIORITY);
                }
            }
            return owner._cORPORATERATEPRIORITY;
        }
    
        /// <summary>
        /// Writes the short at slot 20. For a tracked object it goes through the generic SetField
        /// rather than SetStringField, because this is a value-type field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cORPORATERATEPRIORITY(CONFIGURATION owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cORPORATERATEPRIORITY = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                // The 20 used here must stay equal to the 20 in the getter above, or reads and
                // writes would address different slots.
                if (stateManager != null)
                    stateManager.SetField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._cORPORATERATEPRIORITY, value);
                else
                    owner._cORPORATERATEPRIORITY = value;
            }
        }    
    
        /// <summary>
        /// The four currency strings take consecutive slots 21 to 24, numbered 1 to 4. This getter
        /// handles slot 21.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cURRENCY1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 2 this evaluates to 23, the same number cURRENCY3
                    // would get with a count of 0. The base number and the offset are therefore
                    // both needed to place the field.
                    int fno = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cURRENCY1);
                }
            }
            return owner._cURRENCY1;
        }
    
        /// <summary>
        /// Writes slot 21. A direct assignment happens both for zero flags and for a tracked object
        /// that has no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCY1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCY1 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCY1, value);
                else
                    owner._cURRENCY1 = value;
            }
        }    
    
        /// <summary>
        /// Reads the second currency string at slot 22.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cURRENCY2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                // With no manager, load state is never consulted and the backing field is
                // returned.
                if (stateManager != null)
                {
                    int fno = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cURRENCY2);
                }
            }
            return owner._cURRENCY2;
        }
    
        /// <summary>
        /// Writes slot 22 using the same three-way choice: zero flags, manager present, or manager
        /// absent.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCY2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCY2 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCY2, value);
                else
                    owner._cURRENCY2 = value;
            }
        }    
    
        /// <summary>
        /// Reads the third currency string at slot 23.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cURRENCY3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 23 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot triggers GetStringField. After loading, reads hit
                    // _cURRENCY3 directly.
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cURRENCY3);
                }
            }
            return owner._cURRENCY3;
        }
    
        /// <summary>
        /// Writes the third currency string at slot 23. The previous value is handed to the manager
        /// alongside the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCY3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCY3 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCY3, value);
                else
                    owner._cURRENCY3 = value;
            }
        }    
    
        /// <summary>
        /// Reads the fourth and last currency string at slot 24.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cURRENCY4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cURRENCY4);
                }
            }
            return owner._cURRENCY4;
        }
    
        /// <summary>
        /// Writes slot 24, the last of the currency strings. A direct write is used whenever flags
        /// are zero or the manager is missing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCY4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCY4 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCY4, value);
                else
                    owner._cURRENCY4 = value;
            }
        }    
    
        /// <summary>
        /// Reads the nullable decimal rate at slot 25, the first of four rate slots (25 to 28)
        /// numbered 1 to 4 like the currency strings. It uses GetNullableField&lt;decimal&gt;, so
        /// null is a valid result on either path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_cURRENCYRATE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 25 + OpenAccessEnhancedInheritedFieldCount;
                    // A slot already reported as loaded never reaches the manager. The manager's
                    // result is cast to decimal? to match the return type.
                    if (!stateManager.IsLoaded(owner, fno))
                        return (System.Nullable<decimal>)stateManager.GetNullableField<decimal>(owner, fno, owner._cURRENCYRATE1);
                }
            }
            return owner._cURRENCYRATE1;
        }
    
        /// <summary>
        /// Writes the nullable rate at slot 25 through SetNullableField&lt;decimal&gt;. A null
        /// argument fits the signature and is forwarded or stored unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCYRATE1(CONFIGURATION owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCYRATE1 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField<decimal>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCYRATE1, value);
                else
                    owner._cURRENCYRATE1 = value;
            }
        }    
    
        /// <summary>
        /// Reads the second nullable rate at slot 26.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_cURRENCYRATE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Example: with an inherited count of 0 this is 26, and with 1 it is 27.
                    int fno = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (System.Nullable<decimal>)stateManager.GetNullableField<decimal>(owner, fno, owner._cURRENCYRATE2);
                }
            }
            return owner._cURRENCYRATE2;
        }
    
        /// <summary>
        /// Writes the second rate at slot 26. The old value _cURRENCYRATE2 may itself be null when
        /// it is passed to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCYRATE2(CONFIGURATION owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCYRATE2 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField<decimal>(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCYRATE2, value);
                else
                    owner._cURRENCYRATE2 = value;
            }
        }    
    
        /// <summary>
        /// Reads the third nullable rate at slot 27.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_cURRENCYRATE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 27 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (System.Nullable<decimal>)stateManager.GetNullableField<decimal>(owner, fno, owner._cURRENCYRATE3);
                }
            }
            return owner._cURRENCYRATE3;
        }
    
        /// <summary>
        /// Writes the third rate at slot 27. On the manager path, the field change is left to
        /// SetNullableField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCYRATE3(CONFIGURATION owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCYRATE3 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField<decimal>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCYRATE3, value);
                else
                    owner._cURRENCYRATE3 = value;
            }
        }    
    
        /// <summary>
        /// Reads the fourth nullable rate at slot 28, the last rate slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_cURRENCYRATE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 28 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (System.Nullable<decimal>)stateManager.GetNullableField<decimal>(owner, fno, owner._cURRENCYRATE4);
                }
            }
            return owner._cURRENCYRATE4;
        }
    
        /// <summary>
        /// Writes the fourth rate at slot 28. It shares the base number 28 with its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENCYRATE4(CONFIGURATION owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENCYRATE4 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField<decimal>(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCYRATE4, value);
                else
                    owner._cURRENCYRATE4 = value;
            }
        }    
    
        /// <summary>
        /// Reads the nullable short at slot 29. Unlike the non-nullable short at slot 20, it uses
        /// GetNullableField&lt;short&gt; rather than GetField&lt;short&gt;, so null can come back.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_cURRENTSHIFT(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 29 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (System.Nullable<short>)stateManager.GetNullableField<short>(owner, fno, owner._cURRENTSHIFT);
                }
            }
            return owner._cURRENTSHIFT;
        }
    
        /// <summary>
        /// Writes the nullable short at slot 29 through SetNullableField&lt;short&gt; when tracked,
        /// and directly otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cURRENTSHIFT(CONFIGURATION owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cURRENTSHIFT = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField<short>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENTSHIFT, value);
                else
                    owner._cURRENTSHIFT = value;
            }
        }    
    
        /// <summary>
        /// The four language strings take slots 30 to 33, numbered 1 to 4. This getter reads slot
        /// 30.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERLANGUAGE1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 30 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERLANGUAGE1);
                }
            }
            return owner._cUSTOMERLANGUAGE1;
        }
    
        /// <summary>
        /// Writes the first language string at slot 30.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERLANGUAGE1(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cUSTOMERLANGUAGE1 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERLANGUAGE1, value);
                else
                    owner._cUSTOMERLANGUAGE1 = value;
            }
        }    
    
        /// <summary>
        /// Reads the second language string at slot 31.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERLANGUAGE2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 31 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERLANGUAGE2);
                }
            }
            return owner._cUSTOMERLANGUAGE2;
        }
    
        /// <summary>
        /// Writes slot 31. The previous and new strings are both handed to the manager when one is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERLANGUAGE2(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cUSTOMERLANGUAGE2 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERLANGUAGE2, value);
                else
                    owner._cUSTOMERLANGUAGE2 = value;
            }
        }    
    
        /// <summary>
        /// Reads the third language string at slot 32.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERLANGUAGE3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 32 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERLANGUAGE3);
                }
            }
            return owner._cUSTOMERLANGUAGE3;
        }
    
        /// <summary>
        /// Writes the third language string at slot 32.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERLANGUAGE3(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cUSTOMERLANGUAGE3 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERLANGUAGE3, value);
                else
                    owner._cUSTOMERLANGUAGE3 = value;
            }
        }    
    
        /// <summary>
        /// Reads the fourth language string at slot 33.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERLANGUAGE4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 33 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERLANGUAGE4);
                }
            }
            return owner._cUSTOMERLANGUAGE4;
        }
    
        /// <summary>
        /// Writes slot 33, the last language slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERLANGUAGE4(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cUSTOMERLANGUAGE4 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERLANGUAGE4, value);
                else
                    owner._cUSTOMERLANGUAGE4 = value;
            }
        }    
    
        /// <summary>
        /// Reads the first tax-name string at slot 34. The tax names run 11, 12, 13 on slots 34 to
        /// 36.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME11(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 34 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERTAXNAME11);
                }
            }
            return owner._cUSTOMERTAXNAME11;
        }
    
        /// <summary>
        /// Writes the tax-name string at slot 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME11(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cUSTOMERTAXNAME11 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERTAXNAME11, value);
                else
                    owner._cUSTOMERTAXNAME11 = value;
            }
        }    
    
        /// <summary>
        /// Reads the tax-name string at slot 35.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME12(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fno = 35 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERTAXNAME12);
                }
            }
            return owner._cUSTOMERTAXNAME12;
        }
    
        /// <summary>
        /// Writes the tax-name string at slot 35.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME12(CONFIGURATION owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._cUSTOMERTAXNAME12 = value;
            }
            else
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERTAXNAME12, value);
                else
                    owner._cUSTOMERTAXNAME12 = value;
            }
        }    
    
        /// <summary>
        /// Reads the tax-name string at slot 36, the highest slot in this file, by the same flag,
        /// manager and load-state checks as the others.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME13(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // OpenAccessEnhancedInheritedFieldCount is referenced without an owner, so it
                    // is a static member with one value for all CONFIGURATION instances. With that
                    // value at 0 the slot here is 36.
                    int fno = 36 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fno))
                        return (string)stateManager.GetStringField(owner, fno, owner._cUSTOMERTAXNAME13);
                }
            }
            return owner._cUSTOMERTAXNAME13;
        }
    }
}
