/*
 * Static read and write helpers for a run of CONFIGURATION fields, numbered 54 through 72 plus
 * OpenAccessEnhancedInheritedFieldCount, send each access through the object's Telerik OpenAccess
 * StateManager when one is attached and otherwise use the backing field directly. A getter calls
 * the state manager only when OpenAccessEnhancedFlags is positive, a manager exists and the field
 * is reported as not loaded; in every other case it returns the backing field. A setter passes the
 * current and new value to the state manager when the flags are nonzero and a manager exists, and
 * otherwise assigns the backing field itself. Where a field has both a getter and a setter here,
 * both use the same field number. The state manager call (nullable, plain or string) matches the
 * field's type.
 */
namespace Database
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI.dataobjects;


    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Writes _dAYSBEFOREDELETECREDITCARD as field 54 plus the inherited count.
        /// EditorBrowsable(Never) hides it from editor completion lists, but it stays public and
        /// callable. The field is a non-nullable int, so it goes through SetField&lt;int&gt; rather
        /// than the nullable variant.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dAYSBEFOREDELETECREDITCARD(CONFIGURATION owner,int value)
        {
            // Any nonzero flag value, negative included, takes the state manager path. The getters
            // in this file test for a positive value instead. So with negative flags a write goes
            // through the manager while a read returns the backing field directly.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The manager is read into a local once, so the null test and the SetField call
                // work on the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // The field number is relative: with an inherited count of 0 this is field 54,
                    // with 4 it is 58. The owner's present backing value goes along with the new
                    // one, so the manager sees both the old and the new state.
                    stateManager.SetField<int>(owner, (54 + OpenAccessEnhancedInheritedFieldCount), owner._dAYSBEFOREDELETECREDITCARD, value);
                    // Returning here skips the direct assignment below. On this path the method
                    // itself never writes the field, and any code added after the if block would
                    // run only for objects without an active manager.
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached; the value is stored with
            // no call to any manager. A null owner never gets this far, because reading
            // owner.OpenAccessEnhancedFlags throws NullReferenceException first.
            owner._dAYSBEFOREDELETECREDITCARD = value;
        }

        /// <summary>
        /// Reads _dEFAULTANNUALPERCENTAGE, a decimal? at field 55. The matching setter below uses
        /// the same number, and the two must stay in step if fields are renumbered.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_dEFAULTANNUALPERCENTAGE(CONFIGURATION owner)
        {
            // Strictly greater than zero: zero or negative flags skip the manager entirely and
            // return the backing field.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // With an inherited count of 2, for example, fieldNo becomes 57; the same sum
                    // is passed to both IsLoaded and GetNullableField.
                    int fieldNo = (55 + OpenAccessEnhancedInheritedFieldCount);
                    // If the manager reports the field as loaded, control falls through to the
                    // plain return below. Only a not-loaded field results in a GetNullableField
                    // call.
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // The backing value is passed in, and the method returns whatever the
                        // manager gives back rather than reading the field again afterwards.
                        return stateManager.GetNullableField<decimal>(owner, fieldNo, owner._dEFAULTANNUALPERCENTAGE);
                    }
                }
            }
            // Covers three cases: flags of zero or less, no manager, or a field already loaded.
            // Because the type is decimal?, the result can be null.
            return owner._dEFAULTANNUALPERCENTAGE;
        }

        /// <summary>
        /// Writes the decimal? _dEFAULTANNUALPERCENTAGE at field 55, the same number the getter
        /// above uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTANNUALPERCENTAGE(CONFIGURATION owner,System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // SetNullableField carries a null value through as null; it is not turned into
                    // zero by this method.
                    stateManager.SetNullableField<decimal>(owner, (55 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTANNUALPERCENTAGE, value);
                    return;
                }
            }
            // Unmanaged path: null or any decimal is stored exactly as given, with no range or
            // scale check here.
            owner._dEFAULTANNUALPERCENTAGE = value;
        }

        /// <summary>
        /// Reads the short? _dEFAULTCHECKINDATEOFFSET at field 56. The short type limits stored
        /// values to -32768 through 32767.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dEFAULTCHECKINDATEOFFSET(CONFIGURATION owner)
        {
            // Positive-flag test, as in the other getters; a flag of 0 returns the field on the
            // last line without any manager call.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (56 + OpenAccessEnhancedInheritedFieldCount);
                    // An already-loaded field skips GetNullableField, so repeated reads of a
                    // loaded value cost no manager call.
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._dEFAULTCHECKINDATEOFFSET);
                    }
                }
            }
            // Nullable short: null is a possible result when nothing has been stored.
            return owner._dEFAULTCHECKINDATEOFFSET;
        }

        /// <summary>
        /// Writes _dEFAULTCHECKINDATEOFFSET through the manager at field 56, or directly when
        /// unmanaged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTCHECKINDATEOFFSET(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (56 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTCHECKINDATEOFFSET, value);
                    return;
                }
            }
            // No manager or zero flags: the offset is assigned as is, with no range check in this
            // method.
            owner._dEFAULTCHECKINDATEOFFSET = value;
        }

        /// <summary>
        /// Reads the decimal? _dEFAULTCREDITLIMIT at field 57, one past the annual percentage
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_dEFAULTCREDITLIMIT(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Example: with an inherited count of 0 the manager is asked about field 57;
                    // with 3, about field 60.
                    int fieldNo = (57 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // The value the manager returns becomes the result; the backing field is
                        // passed as the current value.
                        return stateManager.GetNullableField<decimal>(owner, fieldNo, owner._dEFAULTCREDITLIMIT);
                    }
                }
            }
            return owner._dEFAULTCREDITLIMIT;
        }

        /// <summary>
        /// Writes _dEFAULTCREDITLIMIT. The number 57 here must equal the getter's, or reads and
        /// writes would refer to different fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTCREDITLIMIT(CONFIGURATION owner,System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<decimal>(owner, (57 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTCREDITLIMIT, value);
                    return;
                }
            }
            // Direct store for unmanaged objects; null clears the limit to no value rather than
            // zero.
            owner._dEFAULTCREDITLIMIT = value;
        }

        /// <summary>
        /// Reads the short? _dEFAULTDAYOFMONTH at field 58. The value is not checked here against
        /// any calendar range.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dEFAULTDAYOFMONTH(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (58 + OpenAccessEnhancedInheritedFieldCount);
                    // Only a field the manager reports as not loaded is fetched through
                    // GetNullableField; otherwise the backing value is returned.
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._dEFAULTDAYOFMONTH);
                    }
                }
            }
            return owner._dEFAULTDAYOFMONTH;
        }

        /// <summary>
        /// Writes _dEFAULTDAYOFMONTH. A value such as 31 or 0 is passed on unchanged, because this
        /// method does no validation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTDAYOFMONTH(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (58 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTDAYOFMONTH, value);
                    return;
                }
            }
            owner._dEFAULTDAYOFMONTH = value;
        }

        /// <summary>
        /// Reads the short? _dEFAULTGRACEDAYS at field 59.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dEFAULTGRACEDAYS(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // The field number is computed the same way as in the setter below: 59 plus
                    // the inherited count.
                    int fieldNo = (59 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._dEFAULTGRACEDAYS);
                    }
                }
            }
            return owner._dEFAULTGRACEDAYS;
        }

        /// <summary>
        /// Writes _dEFAULTGRACEDAYS at field 59; with zero flags or no manager, it is a plain
        /// assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTGRACEDAYS(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (59 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTGRACEDAYS, value);
                    return;
                }
            }
            owner._dEFAULTGRACEDAYS = value;
        }

        /// <summary>
        /// Reads the string _dEFAULTHOLDCODE at field 60. Strings use GetStringField, not the
        /// nullable generic, because string is a reference type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dEFAULTHOLDCODE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (60 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // The manager's string result is returned as given; this method does not
                        // trim or check its length.
                        return stateManager.GetStringField(owner, fieldNo, owner._dEFAULTHOLDCODE);
                    }
                }
            }
            return owner._dEFAULTHOLDCODE;
        }

        /// <summary>
        /// Writes _dEFAULTHOLDCODE. A null or empty string is passed on or stored unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTHOLDCODE(CONFIGURATION owner,string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // SetStringField gets the old string and the new one, in the same argument
                    // order as the numeric setters.
                    stateManager.SetStringField(owner, (60 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTHOLDCODE, value);
                    return;
                }
            }
            owner._dEFAULTHOLDCODE = value;
        }

        /// <summary>
        /// Reads the decimal? _dEFAULTMINIMUMFINANCE at field 61.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_dEFAULTMINIMUMFINANCE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (61 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // This call is reached only when the flags are positive, a manager exists
                        // and field 61 plus the inherited count is not loaded.
                        return stateManager.GetNullableField<decimal>(owner, fieldNo, owner._dEFAULTMINIMUMFINANCE);
                    }
                }
            }
            return owner._dEFAULTMINIMUMFINANCE;
        }

        /// <summary>
        /// Writes _dEFAULTMINIMUMFINANCE at field 61, through the manager when active.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTMINIMUMFINANCE(CONFIGURATION owner,System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<decimal>(owner, (61 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTMINIMUMFINANCE, value);
                    return;
                }
            }
            // Fallback store; a negative amount is kept as given, since nothing here checks the
            // sign.
            owner._dEFAULTMINIMUMFINANCE = value;
        }

        /// <summary>
        /// Reads the short? _dEFAULTNETDAYS at field 62.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dEFAULTNETDAYS(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (62 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._dEFAULTNETDAYS);
                    }
                }
            }
            return owner._dEFAULTNETDAYS;
        }

        /// <summary>
        /// Writes _dEFAULTNETDAYS at field 62. The early return in the managed branch keeps this
        /// from also assigning the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTNETDAYS(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (62 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTNETDAYS, value);
                    return;
                }
            }
            owner._dEFAULTNETDAYS = value;
        }

        /// <summary>
        /// Reads the short? _dEFAULTNUMBERADULTS at field 63; null means no value is stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dEFAULTNUMBERADULTS(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (63 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._dEFAULTNUMBERADULTS);
                    }
                }
            }
            return owner._dEFAULTNUMBERADULTS;
        }

        /// <summary>
        /// Writes _dEFAULTNUMBERADULTS at field 63. The short parameter already rules out values
        /// beyond 32767.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTNUMBERADULTS(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (63 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTNUMBERADULTS, value);
                    return;
                }
            }
            owner._dEFAULTNUMBERADULTS = value;
        }

        /// <summary>
        /// Reads the string _dEFAULTRATECODE at field 64, using the same loaded check as every
        /// getter here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dEFAULTRATECODE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (64 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._dEFAULTRATECODE);
                    }
                }
            }
            return owner._dEFAULTRATECODE;
        }

        /// <summary>
        /// Writes _dEFAULTRATECODE at field 64; a null value is stored or forwarded as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTRATECODE(CONFIGURATION owner,string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (64 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTRATECODE, value);
                    return;
                }
            }
            owner._dEFAULTRATECODE = value;
        }

        /// <summary>
        /// Reads the string _dEFAULTROOMTYPE at field 65.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dEFAULTROOMTYPE(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (65 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._dEFAULTROOMTYPE);
                    }
                }
            }
            return owner._dEFAULTROOMTYPE;
        }

        /// <summary>
        /// Writes _dEFAULTROOMTYPE at field 65; the direct path is used when the flags are zero or
        /// no manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEFAULTROOMTYPE(CONFIGURATION owner,string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (65 + OpenAccessEnhancedInheritedFieldCount), owner._dEFAULTROOMTYPE, value);
                    return;
                }
            }
            owner._dEFAULTROOMTYPE = value;
        }

        /// <summary>
        /// Reads _dISPLAYCANCELRAISONS, a plain short at field 66. It cannot be null, so it uses
        /// GetField&lt;short&gt; rather than the nullable call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_dISPLAYCANCELRAISONS(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (66 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // The plain generic read returns a short, so a stored value is never null
                        // and comes back as a number.
                        return stateManager.GetField<short>(owner, fieldNo, owner._dISPLAYCANCELRAISONS);
                    }
                }
            }
            return owner._dISPLAYCANCELRAISONS;
        }

        /// <summary>
        /// Writes the non-nullable short _dISPLAYCANCELRAISONS at field 66 through
        /// SetField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dISPLAYCANCELRAISONS(CONFIGURATION owner,short value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField<short>(owner, (66 + OpenAccessEnhancedInheritedFieldCount), owner._dISPLAYCANCELRAISONS, value);
                    return;
                }
            }
            owner._dISPLAYCANCELRAISONS = value;
        }

        /// <summary>
        /// Reads the short? _dISPLAYFOLIOONCHECKIN at field 67. Unlike the cancel field above, it
        /// can be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dISPLAYFOLIOONCHECKIN(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (67 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._dISPLAYFOLIOONCHECKIN);
                    }
                }
            }
            return owner._dISPLAYFOLIOONCHECKIN;
        }

        /// <summary>
        /// Writes _dISPLAYFOLIOONCHECKIN at field 67; null is accepted and forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dISPLAYFOLIOONCHECKIN(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (67 + OpenAccessEnhancedInheritedFieldCount), owner._dISPLAYFOLIOONCHECKIN, value);
                    return;
                }
            }
            owner._dISPLAYFOLIOONCHECKIN = value;
        }

        /// <summary>
        /// Reads the string _dOCUMENTPATH at field 68. The text is returned as stored, with no path
        /// normalisation here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dOCUMENTPATH(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (68 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._dOCUMENTPATH);
                    }
                }
            }
            return owner._dOCUMENTPATH;
        }

        /// <summary>
        /// Writes _dOCUMENTPATH at field 68. The value is not checked against the file system.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dOCUMENTPATH(CONFIGURATION owner,string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (68 + OpenAccessEnhancedInheritedFieldCount), owner._dOCUMENTPATH, value);
                    return;
                }
            }
            owner._dOCUMENTPATH = value;
        }

        /// <summary>
        /// Reads the short? _eMAILINVOICEAUTOMATICALLY at field 69.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_eMAILINVOICEAUTOMATICALLY(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (69 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._eMAILINVOICEAUTOMATICALLY);
                    }
                }
            }
            return owner._eMAILINVOICEAUTOMATICALLY;
        }

        /// <summary>
        /// Writes _eMAILINVOICEAUTOMATICALLY at field 69. Any short value, or null, is accepted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eMAILINVOICEAUTOMATICALLY(CONFIGURATION owner,System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<short>(owner, (69 + OpenAccessEnhancedInheritedFieldCount), owner._eMAILINVOICEAUTOMATICALLY, value);
                    return;
                }
            }
            owner._eMAILINVOICEAUTOMATICALLY = value;
        }

        /// <summary>
        /// Reads the string _eMAILPASSWORD at field 70 through the same loaded-or-fetch path as the
        /// other string fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eMAILPASSWORD(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (70 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._eMAILPASSWORD);
                    }
                }
            }
            return owner._eMAILPASSWORD;
        }

        /// <summary>
        /// Writes _eMAILPASSWORD at field 70. The string is passed to the manager or stored exactly
        /// as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eMAILPASSWORD(CONFIGURATION owner,string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (70 + OpenAccessEnhancedInheritedFieldCount), owner._eMAILPASSWORD, value);
                    return;
                }
            }
            owner._eMAILPASSWORD = value;
        }

        /// <summary>
        /// Reads _eMAILPORT, an int? at field 71. It is the only nullable int handled in this file.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_eMAILPORT(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (71 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // GetNullableField<int> is given the current backing value and its result
                        // is returned.
                        return stateManager.GetNullableField<int>(owner, fieldNo, owner._eMAILPORT);
                    }
                }
            }
            return owner._eMAILPORT;
        }

        /// <summary>
        /// Writes _eMAILPORT at field 71. There is no range check, so values such as 0, -1 or 70000
        /// are stored as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eMAILPORT(CONFIGURATION owner,System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<int>(owner, (71 + OpenAccessEnhancedInheritedFieldCount), owner._eMAILPORT, value);
                    return;
                }
            }
            // Unmanaged store of the port; null leaves the field without a value.
            owner._eMAILPORT = value;
        }

        /// <summary>
        /// Reads the string _eMAILSERVER at field 72, the highest field number used in this file.
        /// With an inherited count of 5, for example, it is field 77.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_eMAILSERVER(CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Same relative numbering as the other fields: 72 is added to the inherited
                    // count so fields declared in a base class keep the lower numbers.
                    int fieldNo = (72 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        // Reached only for a positive flag, a present manager and a field not yet
                        // loaded.
                        return stateManager.GetStringField(owner, fieldNo, owner._eMAILSERVER);
                    }
                }
            }
            // Loaded, unmanaged or non-positive-flag objects get the backing string directly,
            // which may be null.
            return owner._eMAILSERVER;
        }
    }
}
