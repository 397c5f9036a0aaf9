/*
 * Static accessor pairs for CONFIGURATION's persistent fields send each read and write either to
 * the object's Telerik OpenAccess StateManager or straight to the private backing field. Most
 * getters consult the manager only when OpenAccessEnhancedFlags is positive, a manager is attached
 * and IsLoaded reports the field as not loaded; otherwise they return the field as cached. Most
 * setters pass the old and new values to the manager whenever the flags are non-zero and a manager
 * exists, and assign the field themselves only otherwise. The iNDEXNUMBER pair differs: its getter
 * never consults the manager and its setter skips the flags test. Each field is addressed by a
 * fixed offset plus OpenAccessEnhancedInheritedFieldCount, numbered consecutively from 0x7F to
 * 0x91.
 */
namespace Database {
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Data;
    
    #endregion
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        #region fieldcb methods
        /// <summary>
        /// Writes hOTELWEBSITE3 through slot 0x7F past the inherited fields. The EditorBrowsable
        /// attribute only hides the method from IntelliSense; it does not restrict who may call it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELWEBSITE3(global::Database.CONFIGURATION owner, string value)
        {
            // When the flags are zero the manager is not consulted at all, even if one is
            // attached, and the value goes directly into the backing field.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The manager is read once into a local, so the null test and the call below use
                // the same instance.
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    // The manager receives the current field value and the new one, and the method
                    // returns without assigning _hOTELWEBSITE3 itself, so on this path any change
                    // to the field is the manager's doing.
                    manager.SetStringField(owner, 0x7F + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._hOTELWEBSITE3, value);
                    return;
                }
            }
            // This line runs only when the flags are zero or no manager is attached. It stores
            // null as given, with no check.
            owner._hOTELWEBSITE3 = value;
        }
        
        /// <summary>
        /// Reads hOTELWEBSITE4 at slot 0x80. For example, with two inherited fields the manager
        /// receives index 0x80 + 2 = 130, and with none it receives 128.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTELWEBSITE4(global::Database.CONFIGURATION owner)
        {
            // Only a positive flag value opens the manager path here, while the matching setter
            // tests for any non-zero value. With negative flags, reads therefore come straight
            // from the field while writes still go to the manager.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    // The index is computed once and reused for IsLoaded and GetStringField, so
                    // both calls refer to the same field.
                    int field = (int)(0x80 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    // When the field is already loaded, the manager is bypassed and the cached
                    // value below is returned.
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        // The cached value is passed in, and the manager's answer is returned
                        // directly without being copied into _hOTELWEBSITE4 by this method.
                        return manager.GetStringField(owner, field, owner._hOTELWEBSITE4);
                    }
                }
            }
            // This is also the result when there is no manager or the flags are not positive. For
            // a string that was never set, it is null.
            return owner._hOTELWEBSITE4;
        }
        
        /// <summary>
        /// Writes hOTELWEBSITE4 using the same 0x80 offset as its getter. If the two offsets
        /// differed, reads and writes of this property would address different persistent fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELWEBSITE4(global::Database.CONFIGURATION owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    // The old value is read from the backing field before the call, so the manager
                    // sees both what is replaced and what replaces it.
                    manager.SetStringField(owner, 0x80 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._hOTELWEBSITE4, value);
                    return;
                }
            }
            owner._hOTELWEBSITE4 = value;
        }
        
        /// <summary>
        /// This getter never consults the manager, unlike the others here. The returned value is
        /// whatever _iNDEXNUMBER currently holds, even if it has not been loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_iNDEXNUMBER(global::Database.CONFIGURATION owner)
        {
            return owner._iNDEXNUMBER;
        }
        
        /// <summary>
        /// This setter does not look at OpenAccessEnhancedFlags. It routes through the manager
        /// whenever one is attached, whatever the flags hold.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNDEXNUMBER(global::Database.CONFIGURATION owner, int value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if ((manager != null))
            {
                // The int goes through SetField<int> at slot 0x81 because the field is a
                // non-nullable value type. It never carries null.
                manager.SetField<int>(owner, 0x81 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._iNDEXNUMBER, value);
                return;
            }
            // Without a manager the assignment is direct, so a later save has no record of the
            // change from this method.
            owner._iNDEXNUMBER = value;
        }
        
        /// <summary>
        /// Reads iNVOICELLREF at slot 0x82. The Nullable&lt;int&gt; type lets the manager return
        /// null as a value distinct from zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_iNVOICELLREF(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    // Because the slots are consecutive, this field's 0x82 sits directly after
                    // iNDEXNUMBER's 0x81, and the inherited count shifts them all equally.
                    int field = (int)(0x82 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        // GetNullableField<int> is used instead of GetField<int>, so a missing
                        // database value can surface as null.
                        return manager.GetNullableField<int>(owner, field, owner._iNVOICELLREF);
                    }
                }
            }
            // This returns null when the field was never assigned, since the default of
            // Nullable<int> is null.
            return owner._iNVOICELLREF;
        }
        
        /// <summary>
        /// Writes iNVOICELLREF. Assigning null is a valid value here and is passed through to the
        /// manager unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVOICELLREF(global::Database.CONFIGURATION owner, global::System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    // The same 0x82 offset as the getter keeps reads and writes of this field
                    // aligned.
                    manager.SetNullableField<int>(owner, 0x82 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._iNVOICELLREF, value);
                    return;
                }
            }
            // This line is reached only with zero flags or no manager.
            owner._iNVOICELLREF = value;
        }
        
        /// <summary>
        /// Reads jUMPTOPOSTALCODE at slot 0x83 as a nullable short, using the same load-on-demand
        /// check as the other getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_jUMPTOPOSTALCODE(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x83 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        // The short type parameter must match the field's declared type, or the
                        // call would not compile against _jUMPTOPOSTALCODE.
                        return manager.GetNullableField<short>(owner, field, owner._jUMPTOPOSTALCODE);
                    }
                }
            }
            return owner._jUMPTOPOSTALCODE;
        }
        
        /// <summary>
        /// Writes jUMPTOPOSTALCODE through SetNullableField&lt;short&gt; at slot 0x83 when tracking
        /// applies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jUMPTOPOSTALCODE(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x83 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._jUMPTOPOSTALCODE, value);
                    return;
                }
            }
            owner._jUMPTOPOSTALCODE = value;
        }
        
        /// <summary>
        /// Reads kEYCARDDEFAULTTIME at slot 0x84 as a nullable DateTime. The value is returned as
        /// stored, with no time-zone or date-part adjustment in this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_kEYCARDDEFAULTTIME(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x84 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        // Only an unloaded field reaches the manager. Once loaded, the cached
                        // DateTime below is returned on every call.
                        return manager.GetNullableField<global::System.DateTime>(owner, field, owner._kEYCARDDEFAULTTIME);
                    }
                }
            }
            return owner._kEYCARDDEFAULTTIME;
        }
        
        /// <summary>
        /// Writes kEYCARDDEFAULTTIME at slot 0x84. A null value clears it instead of storing
        /// DateTime.MinValue.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kEYCARDDEFAULTTIME(global::Database.CONFIGURATION owner, global::System.Nullable<global::System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<global::System.DateTime>(owner, 0x84 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._kEYCARDDEFAULTTIME, value);
                    return;
                }
            }
            owner._kEYCARDDEFAULTTIME = value;
        }
        
        /// <summary>
        /// Reads kEYCARDTIMERULE at slot 0x85 as a nullable int. Any meaning of its values is left
        /// to the callers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_kEYCARDTIMERULE(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x85 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<int>(owner, field, owner._kEYCARDTIMERULE);
                    }
                }
            }
            return owner._kEYCARDTIMERULE;
        }
        
        /// <summary>
        /// Writes kEYCARDTIMERULE, delegating to the manager under the same flags and null-manager
        /// rules as the other setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_kEYCARDTIMERULE(global::Database.CONFIGURATION owner, global::System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<int>(owner, 0x85 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._kEYCARDTIMERULE, value);
                    return;
                }
            }
            owner._kEYCARDTIMERULE = value;
        }
        
        /// <summary>
        /// Reads lASTRELEASEDATE at slot 0x86. It is a separate persistent field from
        /// lASTRELEASETIME, which uses 0x87.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lASTRELEASEDATE(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x86 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<global::System.DateTime>(owner, field, owner._lASTRELEASEDATE);
                    }
                }
            }
            return owner._lASTRELEASEDATE;
        }
        
        /// <summary>
        /// Writes lASTRELEASEDATE. Nothing here keeps it consistent with lASTRELEASETIME, so
        /// callers must set both if they belong together.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lASTRELEASEDATE(global::Database.CONFIGURATION owner, global::System.Nullable<global::System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<global::System.DateTime>(owner, 0x86 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._lASTRELEASEDATE, value);
                    return;
                }
            }
            owner._lASTRELEASEDATE = value;
        }
        
        /// <summary>
        /// Reads lASTRELEASETIME at slot 0x87, also as a full nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lASTRELEASETIME(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x87 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<global::System.DateTime>(owner, field, owner._lASTRELEASETIME);
                    }
                }
            }
            return owner._lASTRELEASETIME;
        }
        
        /// <summary>
        /// Writes lASTRELEASETIME at slot 0x87 through the manager when tracking applies, and
        /// directly otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lASTRELEASETIME(global::Database.CONFIGURATION owner, global::System.Nullable<global::System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<global::System.DateTime>(owner, 0x87 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._lASTRELEASETIME, value);
                    return;
                }
            }
            owner._lASTRELEASETIME = value;
        }
        
        /// <summary>
        /// Reads lOCKOUTMODE at slot 0x88 as a nullable short. No range is enforced, so any short
        /// or null can come back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_lOCKOUTMODE(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x88 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._lOCKOUTMODE);
                    }
                }
            }
            return owner._lOCKOUTMODE;
        }
        
        /// <summary>
        /// Writes lOCKOUTMODE without validating the value. Whatever short is given is passed on or
        /// stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lOCKOUTMODE(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x88 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._lOCKOUTMODE, value);
                    return;
                }
            }
            owner._lOCKOUTMODE = value;
        }
        
        /// <summary>
        /// Reads mDPRESENT at slot 0x89 as a nullable short, loading it through the manager only
        /// when it is not yet loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_mDPRESENT(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x89 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._mDPRESENT);
                    }
                }
            }
            return owner._mDPRESENT;
        }
        
        /// <summary>
        /// Writes mDPRESENT at slot 0x89.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mDPRESENT(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x89 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._mDPRESENT, value);
                    return;
                }
            }
            owner._mDPRESENT = value;
        }
        
        /// <summary>
        /// Reads mEMBERRATEPRIORITY at slot 0x8A. As a plain short, it falls back to 0 rather than
        /// null when nothing has been assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_mEMBERRATEPRIORITY(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x8A + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        // GetField<short> is the non-nullable counterpart of GetNullableField,
                        // matching the field's short type.
                        return manager.GetField<short>(owner, field, owner._mEMBERRATEPRIORITY);
                    }
                }
            }
            return owner._mEMBERRATEPRIORITY;
        }
        
        /// <summary>
        /// Writes mEMBERRATEPRIORITY through SetField&lt;short&gt;. Unlike the iNDEXNUMBER setter,
        /// it still requires non-zero flags before using the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mEMBERRATEPRIORITY(global::Database.CONFIGURATION owner, short value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetField<short>(owner, 0x8A + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._mEMBERRATEPRIORITY, value);
                    return;
                }
            }
            owner._mEMBERRATEPRIORITY = value;
        }
        
        /// <summary>
        /// Reads mICROSTHREELINES at slot 0x8B as a nullable short.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_mICROSTHREELINES(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x8B + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._mICROSTHREELINES);
                    }
                }
            }
            return owner._mICROSTHREELINES;
        }
        
        /// <summary>
        /// Writes mICROSTHREELINES at slot 0x8B.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mICROSTHREELINES(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x8B + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._mICROSTHREELINES, value);
                    return;
                }
            }
            owner._mICROSTHREELINES = value;
        }
        
        /// <summary>
        /// Reads mINGUSSUPPORTEMAIL at slot 0x8C as a string. No format check happens here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mINGUSSUPPORTEMAIL(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x8C + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetStringField(owner, field, owner._mINGUSSUPPORTEMAIL);
                    }
                }
            }
            return owner._mINGUSSUPPORTEMAIL;
        }
        
        /// <summary>
        /// Writes mINGUSSUPPORTEMAIL through SetStringField. Empty strings and null are passed on
        /// or stored as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mINGUSSUPPORTEMAIL(global::Database.CONFIGURATION owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetStringField(owner, 0x8C + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._mINGUSSUPPORTEMAIL, value);
                    return;
                }
            }
            owner._mINGUSSUPPORTEMAIL = value;
        }
        
        /// <summary>
        /// Reads mINGUSWEBSITE at slot 0x8D, using the same string path as the hOTELWEBSITE4
        /// getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mINGUSWEBSITE(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x8D + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetStringField(owner, field, owner._mINGUSWEBSITE);
                    }
                }
            }
            return owner._mINGUSWEBSITE;
        }
        
        /// <summary>
        /// Writes mINGUSWEBSITE at slot 0x8D.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mINGUSWEBSITE(global::Database.CONFIGURATION owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetStringField(owner, 0x8D + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._mINGUSWEBSITE, value);
                    return;
                }
            }
            owner._mINGUSWEBSITE = value;
        }
        
        /// <summary>
        /// Reads nIGHTAUDITAUTOMATICALLY at slot 0x8E as a nullable short, so callers must handle
        /// null as well as the stored number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_nIGHTAUDITAUTOMATICALLY(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x8E + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._nIGHTAUDITAUTOMATICALLY);
                    }
                }
            }
            return owner._nIGHTAUDITAUTOMATICALLY;
        }
        
        /// <summary>
        /// Writes nIGHTAUDITAUTOMATICALLY at slot 0x8E.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHTAUDITAUTOMATICALLY(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x8E + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._nIGHTAUDITAUTOMATICALLY, value);
                    return;
                }
            }
            owner._nIGHTAUDITAUTOMATICALLY = value;
        }
        
        /// <summary>
        /// Reads nIGHTAUDITCHECKIN at slot 0x8F as a nullable short.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_nIGHTAUDITCHECKIN(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x8F + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._nIGHTAUDITCHECKIN);
                    }
                }
            }
            return owner._nIGHTAUDITCHECKIN;
        }
        
        /// <summary>
        /// Writes nIGHTAUDITCHECKIN at slot 0x8F.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHTAUDITCHECKIN(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x8F + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._nIGHTAUDITCHECKIN, value);
                    return;
                }
            }
            owner._nIGHTAUDITCHECKIN = value;
        }
        
        /// <summary>
        /// Reads nIGHTAUDITLASTSTATUS at slot 0x90. With no inherited fields, that is index 144.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_nIGHTAUDITLASTSTATUS(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x90 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._nIGHTAUDITLASTSTATUS);
                    }
                }
            }
            return owner._nIGHTAUDITLASTSTATUS;
        }
        
        /// <summary>
        /// Writes nIGHTAUDITLASTSTATUS. The old value handed to the manager is whatever the backing
        /// field holds at call time, even if it was never loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHTAUDITLASTSTATUS(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x90 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._nIGHTAUDITLASTSTATUS, value);
                    return;
                }
            }
            owner._nIGHTAUDITLASTSTATUS = value;
        }
        
        /// <summary>
        /// Reads nIGHTAUDITPAYCKECKOUT at the highest slot in this set, 0x91, which is 145 plus the
        /// inherited field count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_nIGHTAUDITPAYCKECKOUT(global::Database.CONFIGURATION owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    int field = (int)(0x91 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((manager.IsLoaded(owner, field) == false))
                    {
                        return manager.GetNullableField<short>(owner, field, owner._nIGHTAUDITPAYCKECKOUT);
                    }
                }
            }
            return owner._nIGHTAUDITPAYCKECKOUT;
        }
        
        /// <summary>
        /// Writes nIGHTAUDITPAYCKECKOUT at slot 0x91, the same offset its getter uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nIGHTAUDITPAYCKECKOUT(global::Database.CONFIGURATION owner, global::System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetNullableField<short>(owner, 0x91 + CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._nIGHTAUDITPAYCKECKOUT, value);
                    return;
                }
            }
            // This is the direct assignment used when the flags are zero or no manager is
            // attached.
            owner._nIGHTAUDITPAYCKECKOUT = value;
        }
        #endregion
    }
}
