/*
 * Routes reads and writes of a run of persistent CONFIGURATION fields through the Telerik
 * OpenAccess state manager when the instance has one, and uses the plain backing field otherwise.
 * Each field has a static getter and setter that take the owning instance as a parameter. Both
 * name the field to the state manager by a number: OpenAccessEnhancedInheritedFieldCount plus a
 * fixed offset, rising by one per field from 169 to 186. Getters use the state manager only when
 * OpenAccessEnhancedFlags is positive and the field is not yet loaded; setters hand off whenever
 * the flags are non-zero and a state manager exists. The state-manager call used matches the
 * field's type: string, plain value or nullable value.
 */
using System.ComponentModel;

namespace Belsatra
{
    public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The attribute hides the method from IntelliSense listings, but code can still call it
        /// directly. This setter writes the first reminder subject string, field number
        /// InheritedFieldCount + 169, and the owner is passed in because the method is static.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_1(CONFIGURATION owner, System.String value)
        {
            // Any non-zero flag value, negative ones included, sends the write toward the state
            // manager. The getters test for a strictly positive value instead, so with negative
            // flags a read takes the backing field directly while a write is still routed.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The state manager is read once into a local, so the null check and the call
                // below use the same reference.
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                // The cast to object makes this a reference comparison, so no overloaded equality
                // operator on StateManager is invoked.
                if ((object)state != null)
                {
                    // The state manager receives the current backing value and the new one
                    // together. When it takes the write, the method returns at once and does not
                    // assign the backing field itself, so after a routed write the field's
                    // contents depend on the state manager.
                    state.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 169), owner._rEMINDER_SUBJECT_LANGUAGE_1, value);
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached. The value, null
            // included, is stored as given with nothing notified.
            owner._rEMINDER_SUBJECT_LANGUAGE_1 = value;
        }
        
        /// <summary>
        /// Getter for the second reminder subject string, field InheritedFieldCount + 170. Its
        /// setter below passes the same number, so reads and writes address one persistent field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_2(CONFIGURATION owner)
        {
            // Only a positive flag value enables the managed path here; zero or a negative value
            // falls through to the backing field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // The offset is counted after the fields of base persistent classes. Example:
                    // with an inherited count of 0 the id is 170; with 5 inherited fields it
                    // becomes 175.
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 170);
                    // A field already loaded skips the state manager and is read from the backing
                    // field below. Only an unloaded field goes through GetStringField, which
                    // receives the current backing value as well as the id.
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._rEMINDER_SUBJECT_LANGUAGE_2);
                }
            }
            // Also the result when the flags are positive but no state manager is attached.
            return owner._rEMINDER_SUBJECT_LANGUAGE_2;
        }
        
        /// <summary>
        /// Setter for field 170, matching the getter's number. Changing the offset in only one of
        /// the pair would make reads and writes address different fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_2(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // SetStringField is the string form of the call, used for each string field in
                    // this file; it receives the previous value alongside the new one.
                    state.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 170), owner._rEMINDER_SUBJECT_LANGUAGE_2, value);
                    return;
                }
            }
            // A null string is stored here like any other value.
            owner._rEMINDER_SUBJECT_LANGUAGE_2 = value;
        }
        
        /// <summary>
        /// Getter for the third reminder subject string, field InheritedFieldCount + 171, one above
        /// the previous field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // Example: with an inherited count of 10 this id is 181; each field's id keeps
                    // the same distance from its neighbours whatever the inherited count is.
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 171);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._rEMINDER_SUBJECT_LANGUAGE_3);
                }
            }
            // Holds whatever was last assigned directly or placed by the state manager.
            return owner._rEMINDER_SUBJECT_LANGUAGE_3;
        }
        
        /// <summary>
        /// Setter for field 171; the getter above uses the same offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_3(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 171), owner._rEMINDER_SUBJECT_LANGUAGE_3, value);
                    return;
                }
            }
            owner._rEMINDER_SUBJECT_LANGUAGE_3 = value;
        }
        
        /// <summary>
        /// Getter for the fourth reminder subject string, field InheritedFieldCount + 172, the last
        /// of the four string fields in this series.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // Offset 172 follows 171; the next field, a non-string value, continues at
                    // 173.
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 172);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._rEMINDER_SUBJECT_LANGUAGE_4);
                }
            }
            return owner._rEMINDER_SUBJECT_LANGUAGE_4;
        }
        
        /// <summary>
        /// Setter for field 172, routed through SetStringField when the flags are non-zero and a
        /// state manager exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_4(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 172), owner._rEMINDER_SUBJECT_LANGUAGE_4, value);
                    return;
                }
            }
            owner._rEMINDER_SUBJECT_LANGUAGE_4 = value;
        }
        
        /// <summary>
        /// Getter for a non-nullable Int16 field, number InheritedFieldCount + 173. Because the
        /// type is a plain value, the generic GetField is used rather than the string or nullable
        /// form.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int16 OpenAccessEnhancedGet_rEPLACE_ADULTS_WITH_ROOMS(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 173);
                    // GetField is called with the backing Int16, and its result becomes the return
                    // value unchanged.
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._rEPLACE_ADULTS_WITH_ROOMS);
                }
            }
            // An Int16 here cannot be null, so callers always receive a number.
            return owner._rEPLACE_ADULTS_WITH_ROOMS;
        }
        
        /// <summary>
        /// Setter for Int16 field 173, using SetField, the plain-value counterpart of
        /// SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEPLACE_ADULTS_WITH_ROOMS(CONFIGURATION owner, System.Int16 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 173), owner._rEPLACE_ADULTS_WITH_ROOMS, value);
                    return;
                }
            }
            // No range check is made, so any Int16 value from -32768 to 32767 is stored as given.
            owner._rEPLACE_ADULTS_WITH_ROOMS = value;
        }
        
        /// <summary>
        /// Getter for a nullable Int16 field, number InheritedFieldCount + 174. A null result is a
        /// separate state from 0 and is returned as null, not converted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_rEQUIRE_LAUNCH_PROGRAM(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 174);
                    // GetNullableField is the form used for Nullable fields; it takes the current
                    // nullable backing value.
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._rEQUIRE_LAUNCH_PROGRAM);
                }
            }
            return owner._rEQUIRE_LAUNCH_PROGRAM;
        }
        
        /// <summary>
        /// Setter for nullable field 174. A null value passes through to SetNullableField or to the
        /// backing field without change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEQUIRE_LAUNCH_PROGRAM(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 174), owner._rEQUIRE_LAUNCH_PROGRAM, value);
                    return;
                }
            }
            owner._rEQUIRE_LAUNCH_PROGRAM = value;
        }
        
        /// <summary>
        /// Getter for nullable Int16 field InheritedFieldCount + 175, read the same way as field
        /// 174.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_rESERVATION_AGE(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // Example: with an inherited count of 0 the id is 175, the same number the
                    // setter below writes.
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 175);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._rESERVATION_AGE);
                }
            }
            return owner._rESERVATION_AGE;
        }
        
        /// <summary>
        /// Setter for nullable field 175; null and non-null values follow the same path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rESERVATION_AGE(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 175), owner._rESERVATION_AGE, value);
                    return;
                }
            }
            owner._rESERVATION_AGE = value;
        }
        
        /// <summary>
        /// Getter for an Int32 field, number InheritedFieldCount + 176, the only 32-bit integer in
        /// this file. The plain-value GetField is used, as for the Int16 field 173.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_sERIAL_NUMBER(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // Example: with an inherited count of 0 the id is 176; with 3 inherited fields
                    // it is 179.
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 176);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sERIAL_NUMBER);
                }
            }
            // Returned as stored; Int32 values cannot be null.
            return owner._sERIAL_NUMBER;
        }
        
        /// <summary>
        /// Setter for Int32 field 176. The value is stored without range checking anywhere in this
        /// method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sERIAL_NUMBER(CONFIGURATION owner, System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // SetField is passed both the current and the new Int32 value, as with the
                    // Int16 setter.
                    state.SetField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 176), owner._sERIAL_NUMBER, value);
                    return;
                }
            }
            owner._sERIAL_NUMBER = value;
        }
        
        /// <summary>
        /// Getter for nullable Int16 field InheritedFieldCount + 177, the last numeric field before
        /// the date fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_sPLIT_PACKAGES(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 177);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sPLIT_PACKAGES);
                }
            }
            return owner._sPLIT_PACKAGES;
        }
        
        /// <summary>
        /// Setter for nullable field 177, using SetNullableField when routed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sPLIT_PACKAGES(CONFIGURATION owner, System.Nullable<System.Int16> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 177), owner._sPLIT_PACKAGES, value);
                    return;
                }
            }
            owner._sPLIT_PACKAGES = value;
        }
        
        /// <summary>
        /// Getter for the first of eight nullable DateTime fields numbered 178 to 185. For
        /// sTART_CLOSED_DATE_N the offset is 177 + N; for example _1 is 178 and _5 is 182.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_1(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 178);
                    // Only an unloaded date goes to GetNullableField; a loaded one, null or not,
                    // comes from the backing field.
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_1);
                }
            }
            // Null here is returned as null rather than as a default DateTime.
            return owner._sTART_CLOSED_DATE_1;
        }
        
        /// <summary>
        /// Setter for date field 178. A null DateTime is passed on or stored as null, not replaced
        /// by any default date.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_1(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 178), owner._sTART_CLOSED_DATE_1, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_1 = value;
        }
        
        /// <summary>
        /// Getter for the second date field, offset 179 (177 + 2).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_2(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 179);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_2);
                }
            }
            return owner._sTART_CLOSED_DATE_2;
        }
        
        /// <summary>
        /// Setter for date field 179, matching its getter's offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_2(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 179), owner._sTART_CLOSED_DATE_2, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_2 = value;
        }
        
        /// <summary>
        /// Getter for the third date field, offset 180 (177 + 3).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_3(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 180);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_3);
                }
            }
            return owner._sTART_CLOSED_DATE_3;
        }
        
        /// <summary>
        /// Setter for date field 180. It applies no check against the other closed dates, so each
        /// date field is written independently.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_3(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 180), owner._sTART_CLOSED_DATE_3, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_3 = value;
        }
        
        /// <summary>
        /// Getter for the fourth date field, offset 181 (177 + 4).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_4(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 181);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_4);
                }
            }
            return owner._sTART_CLOSED_DATE_4;
        }
        
        /// <summary>
        /// Setter for date field 181.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_4(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 181), owner._sTART_CLOSED_DATE_4, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_4 = value;
        }
        
        /// <summary>
        /// Getter for the fifth date field, offset 182 (177 + 5).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_5(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 182);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_5);
                }
            }
            return owner._sTART_CLOSED_DATE_5;
        }
        
        /// <summary>
        /// Setter for date field 182.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_5(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 182), owner._sTART_CLOSED_DATE_5, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_5 = value;
        }
        
        /// <summary>
        /// Getter for the sixth date field, offset 183 (177 + 6).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_6(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 183);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_6);
                }
            }
            return owner._sTART_CLOSED_DATE_6;
        }
        
        /// <summary>
        /// Setter for date field 183.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_6(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 183), owner._sTART_CLOSED_DATE_6, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_6 = value;
        }
        
        /// <summary>
        /// Getter for the seventh date field, offset 184 (177 + 7).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_7(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 184);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_7);
                }
            }
            return owner._sTART_CLOSED_DATE_7;
        }
        
        /// <summary>
        /// Setter for date field 184.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_7(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 184), owner._sTART_CLOSED_DATE_7, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_7 = value;
        }
        
        /// <summary>
        /// Getter for the eighth and last date field, offset 185 (177 + 8).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_CLOSED_DATE_8(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 185);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_CLOSED_DATE_8);
                }
            }
            return owner._sTART_CLOSED_DATE_8;
        }
        
        /// <summary>
        /// Setter for date field 185.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_CLOSED_DATE_8(CONFIGURATION owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetNullableField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 185), owner._sTART_CLOSED_DATE_8, value);
                    return;
                }
            }
            owner._sTART_CLOSED_DATE_8 = value;
        }
        
        /// <summary>
        /// Getter for a string field at offset 186, the highest offset in this file. Like the
        /// reminder subjects, it is read through GetStringField when unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_sTART_FISCAL_YEAR(CONFIGURATION owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    // Example: with an inherited count of 0 the id is 186; adding one persistent
                    // field to a base class would shift every id in this file up by one through
                    // OpenAccessEnhancedInheritedFieldCount.
                    var id = (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 186);
                    if (!state.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id))
                        return state.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, id, owner._sTART_FISCAL_YEAR);
                }
            }
            return owner._sTART_FISCAL_YEAR;
        }
        
        /// <summary>
        /// Setter for string field 186. The value is stored as a string with no parsing or format
        /// check in this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_FISCAL_YEAR(CONFIGURATION owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if ((object)state != null)
                {
                    state.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, (CONFIGURATION.OpenAccessEnhancedInheritedFieldCount + 186), owner._sTART_FISCAL_YEAR, value);
                    return;
                }
            }
            // Direct store used when the instance has zero flags or no state manager.
            owner._sTART_FISCAL_YEAR = value;
        }    }
}
