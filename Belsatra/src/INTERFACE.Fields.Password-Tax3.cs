/*
 * Static accessor pairs move reads and writes of nineteen INTERFACE backing fields through a
 * Telerik OpenAccess StateManager when the object is attached to one, and use the plain field
 * otherwise. Each getter reads OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager from the
 * owner. It asks the manager for a value only when the flags are positive, a manager exists, and
 * that manager reports the field as not loaded; otherwise it returns the backing field. Setters
 * hand the old and new values to the manager when the flags are non-zero and a manager exists, and
 * write the field themselves only when not. Every field is addressed by a fixed offset from 40 to
 * 58 added to OpenAccessEnhancedInheritedFieldCount.
 */
namespace Belsatra {
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    public partial class INTERFACE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        /// <summary>
        /// Returns the password string for owner. The state manager supplies it when the object is
        /// managed and the field is not loaded yet. A null owner throws NullReferenceException at
        /// the first member access, because nothing checks it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pASSWORD_(INTERFACE owner) {
            // Zero or negative flags skip the state manager, so the raw backing field is returned.
            // The setter below tests != 0 instead, so a negative flag value reads the field
            // directly but writes through the manager.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                // The manager is read once into a local, so the null test and the calls that
                // follow use the same instance.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The field number is this property's offset plus
                    // OpenAccessEnhancedInheritedFieldCount. With an inherited count of 5, the
                    // password is field 45. The setter must use the same offset 40, or reads and
                    // writes would address different slots.
                    int fieldNo = (40 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    // Only a field reported as unloaded goes to the state manager. Once it is
                    // reported loaded, the backing field is taken as current and returned at the
                    // end.
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // The current backing value is passed along with the field number.
                        // Whatever the manager returns is handed back as is and is not stored in
                        // _pASSWORD_ here.
                        return stateManager.GetStringField(owner, fieldNo, owner._pASSWORD_);
                    }
                }
            }
            // Reached in three cases: the flags are not positive, there is no state manager, or
            // the field is already loaded.
            return owner._pASSWORD_;
        }

        /// <summary>
        /// Stores a new password. When a manager is attached, the value is routed through it so
        /// that it receives both the old and the new value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pASSWORD_(INTERFACE owner, string value) {
            // Any non-zero flag value, positive or negative, enables the managed path here.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Passes the old _pASSWORD_ together with value and returns without assigning
                    // the backing field, so the write is left to the manager.
                    stateManager.SetStringField(owner, (40 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._pASSWORD_, value);
                    return;
                }
            }
            // Unmanaged objects, and objects with flags set but no state manager, get a plain
            // field assignment that nobody observes.
            owner._pASSWORD_ = value;
        }

        /// <summary>
        /// Getter for the int? protocol field. It uses the same three tests as the password getter
        /// but reads through GetNullableField&lt;int&gt;, so this code never turns a missing value
        /// into 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_pROTOCOL(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Offset 41, one past the password. It matches the offset the protocol setter
                    // uses.
                    int fieldNo = (41 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // The backing value handed over is still an int?, so a null held locally
                        // is passed as null.
                        return stateManager.GetNullableField<int>(owner, fieldNo, owner._pROTOCOL);
                    }
                }
            }
            return owner._pROTOCOL;
        }

        /// <summary>
        /// Setter for protocol. Null is an ordinary input here and is forwarded or assigned like
        /// any other value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROTOCOL(INTERFACE owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The type argument int must match the getter's GetNullableField<int>, since
                    // both address field 41 as a nullable int.
                    stateManager.SetNullableField<int>(owner, (41 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._pROTOCOL, value);
                    return;
                }
            }
            owner._pROTOCOL = value;
        }

        /// <summary>
        /// Getter for the protocol version string at offset 42. It follows the password pattern
        /// with GetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pROTOCOL_VERSION(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (42 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // An unloaded protocol version is asked of the manager, with the current
                        // string passed as the fallback argument.
                        return stateManager.GetStringField(owner, fieldNo, owner._pROTOCOL_VERSION);
                    }
                }
            }
            return owner._pROTOCOL_VERSION;
        }

        /// <summary>
        /// Setter for the protocol version. The old value goes to SetStringField, and a null or
        /// empty string is forwarded unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROTOCOL_VERSION(INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Returns right after the manager call, so _pROTOCOL_VERSION is not assigned
                    // on this path.
                    stateManager.SetStringField(owner, (42 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._pROTOCOL_VERSION, value);
                    return;
                }
            }
            owner._pROTOCOL_VERSION = value;
        }

        /// <summary>
        /// Getter for the rate type string at offset 43.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rATE_TYPE(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (43 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Rate type comes from the manager only while it is reported unloaded.
                        // Afterwards the backing field at the end is used.
                        return stateManager.GetStringField(owner, fieldNo, owner._rATE_TYPE);
                    }
                }
            }
            return owner._rATE_TYPE;
        }

        /// <summary>
        /// Setter for the rate type, sharing offset 43 with the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rATE_TYPE(INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (43 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rATE_TYPE, value);
                    return;
                }
            }
            // Plain assignment when there are no flags or no manager.
            owner._rATE_TYPE = value;
        }

        /// <summary>
        /// Getter for the read filename string at offset 44.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rEAD_FILENAME(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (44 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // The manager result is returned directly, without checking for null or
                        // empty, so callers get whatever string it yields.
                        return stateManager.GetStringField(owner, fieldNo, owner._rEAD_FILENAME);
                    }
                }
            }
            return owner._rEAD_FILENAME;
        }

        /// <summary>
        /// Setter for the read filename, routed through SetStringField at offset 44 when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEAD_FILENAME(INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (44 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rEAD_FILENAME, value);
                    return;
                }
            }
            owner._rEAD_FILENAME = value;
        }

        /// <summary>
        /// Getter for the registered date, a DateTime? at offset 45, read through
        /// GetNullableField&lt;DateTime&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<DateTime> OpenAccessEnhancedGet_rEGISTERED_DATE(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (45 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // The date and the registered time below are separate nullable DateTime
                        // fields, and each is loaded by its own offset.
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._rEGISTERED_DATE);
                    }
                }
            }
            return owner._rEGISTERED_DATE;
        }

        /// <summary>
        /// Setter for the registered date. Null clears it just as any date value sets it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEGISTERED_DATE(INTERFACE owner, System.Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Offset 45 and type DateTime mirror the getter. If either is changed on one
                    // side only, the get and set paths no longer agree.
                    stateManager.SetNullableField<DateTime>(owner, (45 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rEGISTERED_DATE, value);
                    return;
                }
            }
            owner._rEGISTERED_DATE = value;
        }

        /// <summary>
        /// Getter for the registered sequence, an int? at offset 46.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_rEGISTERED_SEQUENCE(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (46 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Nullable int read, as for protocol. A sequence of 0 and a missing
                        // sequence stay distinct.
                        return stateManager.GetNullableField<int>(owner, fieldNo, owner._rEGISTERED_SEQUENCE);
                    }
                }
            }
            return owner._rEGISTERED_SEQUENCE;
        }

        /// <summary>
        /// Setter for the registered sequence at offset 46.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEGISTERED_SEQUENCE(INTERFACE owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<int>(owner, (46 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rEGISTERED_SEQUENCE, value);
                    return;
                }
            }
            owner._rEGISTERED_SEQUENCE = value;
        }

        /// <summary>
        /// Getter for the registered time, a DateTime? at offset 47, kept apart from the registered
        /// date at 45.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<DateTime> OpenAccessEnhancedGet_rEGISTERED_TIME(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (47 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // An unloaded time is fetched from the manager. A loaded one is returned
                        // from _rEGISTERED_TIME below.
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._rEGISTERED_TIME);
                    }
                }
            }
            return owner._rEGISTERED_TIME;
        }

        /// <summary>
        /// Setter for the registered time, with the same managed and unmanaged split as the other
        /// setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEGISTERED_TIME(INTERFACE owner, System.Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<DateTime>(owner, (47 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rEGISTERED_TIME, value);
                    return;
                }
            }
            owner._rEGISTERED_TIME = value;
        }

        /// <summary>
        /// Getter for the registered workstation string at offset 48.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rEGISTERED_WORKSTATION(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (48 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Passes _rEGISTERED_WORKSTATION as the current value while the field is
                        // unloaded.
                        return stateManager.GetStringField(owner, fieldNo, owner._rEGISTERED_WORKSTATION);
                    }
                }
            }
            return owner._rEGISTERED_WORKSTATION;
        }

        /// <summary>
        /// Setter for the registered workstation at offset 48.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEGISTERED_WORKSTATION(INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (48 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rEGISTERED_WORKSTATION, value);
                    return;
                }
            }
            owner._rEGISTERED_WORKSTATION = value;
        }

        /// <summary>
        /// Getter for the short? room number end position. Offsets in this file follow the
        /// alphabetical order of the field names, so END takes 49 and START takes 50.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_rOOM_NUMBER_POSITION_END(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (49 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Read through GetNullableField<short>, so the value stays a short and
                        // null remains possible.
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._rOOM_NUMBER_POSITION_END);
                    }
                }
            }
            return owner._rOOM_NUMBER_POSITION_END;
        }

        /// <summary>
        /// Setter for the room number end position. Value is already a short?, so this code does no
        /// range check or narrowing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_NUMBER_POSITION_END(INTERFACE owner, System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (49 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rOOM_NUMBER_POSITION_END, value);
                    return;
                }
            }
            owner._rOOM_NUMBER_POSITION_END = value;
        }

        /// <summary>
        /// Getter for the short? room number start position at offset 50. Nothing here relates it
        /// to the end position at 49.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_rOOM_NUMBER_POSITION_START(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (50 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // An unloaded start position is asked of the manager with the current
                        // short? passed along.
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._rOOM_NUMBER_POSITION_START);
                    }
                }
            }
            return owner._rOOM_NUMBER_POSITION_START;
        }

        /// <summary>
        /// Setter for the start position. Start and end are written independently, so nothing here
        /// orders them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_NUMBER_POSITION_START(INTERFACE owner, System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (50 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._rOOM_NUMBER_POSITION_START, value);
                    return;
                }
            }
            owner._rOOM_NUMBER_POSITION_START = value;
        }

        /// <summary>
        /// Getter for the server string at offset 51.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sERVER(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (51 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // The server string comes from the manager only while the field is
                        // reported unloaded.
                        return stateManager.GetStringField(owner, fieldNo, owner._sERVER);
                    }
                }
            }
            return owner._sERVER;
        }

        /// <summary>
        /// Setter for the server string at offset 51.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sERVER(INTERFACE owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (51 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._sERVER, value);
                    return;
                }
            }
            owner._sERVER = value;
        }

        /// <summary>
        /// Getter for the check-in start time, a DateTime? at offset 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<DateTime> OpenAccessEnhancedGet_sTART_CHECK_IN_TIME(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (52 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Same nullable DateTime path as the registered date, at a different slot.
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._sTART_CHECK_IN_TIME);
                    }
                }
            }
            return owner._sTART_CHECK_IN_TIME;
        }

        /// <summary>
        /// Setter for the check-in start time at offset 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CHECK_IN_TIME(INTERFACE owner, System.Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<DateTime>(owner, (52 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._sTART_CHECK_IN_TIME, value);
                    return;
                }
            }
            owner._sTART_CHECK_IN_TIME = value;
        }

        /// <summary>
        /// Getter for the check-out start time, a DateTime? at offset 53, one after check-in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<DateTime> OpenAccessEnhancedGet_sTART_CHECK_OUT_TIME(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (53 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Returns the manager's value for slot 53 when unloaded.
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._sTART_CHECK_OUT_TIME);
                    }
                }
            }
            return owner._sTART_CHECK_OUT_TIME;
        }

        /// <summary>
        /// Setter for the check-out start time. It is not checked against the check-in time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CHECK_OUT_TIME(INTERFACE owner, System.Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<DateTime>(owner, (53 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._sTART_CHECK_OUT_TIME, value);
                    return;
                }
            }
            owner._sTART_CHECK_OUT_TIME = value;
        }

        /// <summary>
        /// Getter for the walk-in start time, a DateTime? at offset 54.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<DateTime> OpenAccessEnhancedGet_sTART_WALKIN_TIME(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (54 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // The manager supplies the walk-in time while it is unloaded.
                        return stateManager.GetNullableField<DateTime>(owner, fieldNo, owner._sTART_WALKIN_TIME);
                    }
                }
            }
            return owner._sTART_WALKIN_TIME;
        }

        /// <summary>
        /// Setter for the walk-in start time at offset 54.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_WALKIN_TIME(INTERFACE owner, System.Nullable<DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<DateTime>(owner, (54 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._sTART_WALKIN_TIME, value);
                    return;
                }
            }
            owner._sTART_WALKIN_TIME = value;
        }

        /// <summary>
        /// Getter for the short? stop bits at offset 55. No range is enforced, so any short or null
        /// passes through.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_sTOP_BITS(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (55 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Nullable short read, the same path as the room positions.
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._sTOP_BITS);
                    }
                }
            }
            return owner._sTOP_BITS;
        }

        /// <summary>
        /// Setter for the stop bits at offset 55.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTOP_BITS(INTERFACE owner, System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (55 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._sTOP_BITS, value);
                    return;
                }
            }
            owner._sTOP_BITS = value;
        }

        /// <summary>
        /// Getter for the short? tAX1 at offset 56. The three tAX fields occupy consecutive offsets
        /// 56, 57 and 58.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAX1(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (56 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Reads slot 56 from the manager when the field is not loaded.
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._tAX1);
                    }
                }
            }
            return owner._tAX1;
        }

        /// <summary>
        /// Setter for tAX1 at offset 56.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAX1(INTERFACE owner, System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (56 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._tAX1, value);
                    return;
                }
            }
            owner._tAX1 = value;
        }

        /// <summary>
        /// Getter for the short? tAX2 at offset 57.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAX2(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (57 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Reads slot 57 from the manager when the field is not loaded.
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._tAX2);
                    }
                }
            }
            return owner._tAX2;
        }

        /// <summary>
        /// Setter for tAX2 at offset 57, with the same split between the flags test and the
        /// manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAX2(INTERFACE owner, System.Nullable<short> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<short>(owner, (57 + INTERFACE.OpenAccessEnhancedInheritedFieldCount), owner._tAX2, value);
                    return;
                }
            }
            owner._tAX2 = value;
        }

        /// <summary>
        /// Getter for the short? tAX3 at offset 58, the highest offset used in this file.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tAX3(INTERFACE owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (58 + INTERFACE.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
                        // Reads slot 58 through GetNullableField<short> while tAX3 is reported
                        // unloaded.
                        return stateManager.GetNullableField<short>(owner, fieldNo, owner._tAX3);
                    }
                }
            }
            // The local _tAX3 is returned when the object is unmanaged or the field is already
            // loaded.
            return owner._tAX3;
        }
    }
}
