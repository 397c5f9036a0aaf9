/*
 * Static read and write accessors for a run of persistent fields of INTERFACE, each sending access
 * through the object's OpenAccess StateManager when one is attached and the flags allow it. Each
 * getter and setter pair names its field to the manager by a number: a fixed offset from 58 to 69
 * plus OpenAccessEnhancedInheritedFieldCount. The backing field _xxx is used directly when no
 * manager is attached or the flags rule the manager out. OpenAccessEnhancedReplaceStateManager
 * swaps the manager that all these accessors read through, so it decides which path later calls
 * take.
 */
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.FluentAPI.Metadata;
using Telerik.OpenAccess.FluentAPI.Mapping;

namespace Belsatra
{
    #region Classes

    public partial class INTERFACE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Persistent Properties
        /// <summary>
        /// Writes tAX3 under field number 58 + OpenAccessEnhancedInheritedFieldCount. With nonzero
        /// flags and an attached manager, SetNullableField&lt;short&gt; gets both the old value in
        /// _tAX3 and the new value, and the manager, not this method, does the store.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAX3(INTERFACE owner, short? value)
        {
            // Any nonzero flag value, negative included, sends the write toward the manager. The
            // getters below test > 0 instead, so a negative flag value routes writes but not
            // reads.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< short >(owner, 58 + OpenAccessEnhancedInheritedFieldCount, owner._tAX3, value);
            }
            else
            {
                // Flags are set but no manager is attached, so the value goes straight into the
                // backing field and nothing else is told of the change.
                owner._tAX3 = value;
            }
            }
            else
            {
                // Flags are zero: a plain field assignment with no manager involved.
                owner._tAX3 = value;
            }
        }
        /// <summary>
        /// Reads through the manager only when the flags are positive, a manager is attached, and
        /// IsLoaded reports the field as not yet loaded. In that case GetNullableField&lt;short&gt;
        /// gets the current backing value, and its result is returned. In every other case, a
        /// loaded field included, the backing field is returned unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tELEPHONE_NUMBER_POSITION_END(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                // With OpenAccessEnhancedInheritedFieldCount equal to 2, this gives 61. The
                // matching setter adds the same 59, so reads and writes of this property address
                // one managed field.
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 59 + OpenAccessEnhancedInheritedFieldCount;
                // A loaded field skips the manager call, so repeated reads after loading cost only
                // a field access.
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< short >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tELEPHONE_NUMBER_POSITION_END);
            }
            }
            // Reached for objects with flags zero or below, for a missing manager and for fields
            // already loaded.
            return owner._tELEPHONE_NUMBER_POSITION_END;
        }
        /// <summary>
        /// Setter paired with the getter above. It uses the same 59 offset, and its branches match
        /// the tAX3 setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEPHONE_NUMBER_POSITION_END(INTERFACE owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                // The offset must stay equal to the getter's 59; a different number would make
                // writes and reads of this property address different managed fields.
                localStateManager.SetNullableField< short >(owner, 59 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_NUMBER_POSITION_END, value);
            }
            else
            {
                owner._tELEPHONE_NUMBER_POSITION_END = value;
            }
            }
            else
            {
                owner._tELEPHONE_NUMBER_POSITION_END = value;
            }
        }
        /// <summary>
        /// The same load-on-demand read as the end position, for field 60 plus the inherited count.
        /// In this file the numbers rise in ordinal order of the field names, so END (59) comes
        /// before START (60).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tELEPHONE_NUMBER_POSITION_START(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 60 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< short >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tELEPHONE_NUMBER_POSITION_START);
            }
            }
            return owner._tELEPHONE_NUMBER_POSITION_START;
        }
        /// <summary>
        /// Writes the start position under 60 plus the inherited count. It stores into
        /// _tELEPHONE_NUMBER_POSITION_START itself only when the manager is bypassed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEPHONE_NUMBER_POSITION_START(INTERFACE owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< short >(owner, 60 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_NUMBER_POSITION_START, value);
            }
            else
            {
                owner._tELEPHONE_NUMBER_POSITION_START = value;
            }
            }
            else
            {
                owner._tELEPHONE_NUMBER_POSITION_START = value;
            }
        }
        /// <summary>
        /// Reads timeout as field 61 plus the inherited count. Positive flags, an attached manager
        /// and an unloaded field together send the read to GetNullableField&lt;short&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tIMEOUT(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 61 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< short >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tIMEOUT);
            }
            }
            return owner._tIMEOUT;
        }
        /// <summary>
        /// Writes timeout under 61 plus the inherited count, with the old and new values handed to
        /// the manager when it is used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tIMEOUT(INTERFACE owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< short >(owner, 61 + OpenAccessEnhancedInheritedFieldCount, owner._tIMEOUT, value);
            }
            else
            {
                owner._tIMEOUT = value;
            }
            }
            else
            {
                owner._tIMEOUT = value;
            }
        }
        /// <summary>
        /// Uses GetNullableField&lt;int&gt; instead of &lt;short&gt;, because the type argument
        /// follows the int? type of _tIMER_SECONDS. Field number 62 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tIMER_SECONDS(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 62 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< int >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tIMER_SECONDS);
            }
            }
            return owner._tIMER_SECONDS;
        }
        /// <summary>
        /// The int counterpart of the short setters: SetNullableField&lt;int&gt; under 62 plus the
        /// inherited count, else a direct write to _tIMER_SECONDS.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tIMER_SECONDS(INTERFACE owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< int >(owner, 62 + OpenAccessEnhancedInheritedFieldCount, owner._tIMER_SECONDS, value);
            }
            else
            {
                owner._tIMER_SECONDS = value;
            }
            }
            else
            {
                owner._tIMER_SECONDS = value;
            }
        }
        /// <summary>
        /// String fields use GetStringField, which takes no type argument. Otherwise the flag,
        /// manager and IsLoaded checks are the same as for the numeric fields, here for field 63.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tIME_FORMAT(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 63 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetStringField(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tIME_FORMAT);
            }
            }
            return owner._tIME_FORMAT;
        }
        /// <summary>
        /// Writes the time format string under 63 plus the inherited count, through SetStringField
        /// when the manager is used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tIME_FORMAT(INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                // Both the current _tIME_FORMAT and the new value are passed, so the manager sees
                // the change from one to the other.
                localStateManager.SetStringField(owner, 63 + OpenAccessEnhancedInheritedFieldCount, owner._tIME_FORMAT, value);
            }
            else
            {
                owner._tIME_FORMAT = value;
            }
            }
            else
            {
                owner._tIME_FORMAT = value;
            }
        }
        /// <summary>
        /// The time end position is field 64. As with the telephone positions, END is numbered just
        /// before START because of the naming order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tIME_POSITION_END(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 64 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< short >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tIME_POSITION_END);
            }
            }
            return owner._tIME_POSITION_END;
        }
        /// <summary>
        /// Writes the time end position under 64 plus the inherited count, or directly to
        /// _tIME_POSITION_END when the manager is bypassed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tIME_POSITION_END(INTERFACE owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< short >(owner, 64 + OpenAccessEnhancedInheritedFieldCount, owner._tIME_POSITION_END, value);
            }
            else
            {
                owner._tIME_POSITION_END = value;
            }
            }
            else
            {
                owner._tIME_POSITION_END = value;
            }
        }
        /// <summary>
        /// Reads the time start position as field 65 plus the inherited count, one above the end
        /// position's 64.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tIME_POSITION_START(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 65 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< short >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tIME_POSITION_START);
            }
            }
            return owner._tIME_POSITION_START;
        }
        /// <summary>
        /// Setter for field 65. Its offset must match the getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tIME_POSITION_START(INTERFACE owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< short >(owner, 65 + OpenAccessEnhancedInheritedFieldCount, owner._tIME_POSITION_START, value);
            }
            else
            {
                owner._tIME_POSITION_START = value;
            }
            }
            else
            {
                owner._tIME_POSITION_START = value;
            }
        }
        /// <summary>
        /// Reads the nullable int account value as field 66 plus the inherited count, through
        /// GetNullableField&lt;int&gt; when not yet loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_tRAVEL_AGENT_GL_ACCOUNT(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 66 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetNullableField< int >(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._tRAVEL_AGENT_GL_ACCOUNT);
            }
            }
            return owner._tRAVEL_AGENT_GL_ACCOUNT;
        }
        /// <summary>
        /// Writes the account value under 66 plus the inherited count. Flags zero or no manager
        /// means a direct store into _tRAVEL_AGENT_GL_ACCOUNT.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tRAVEL_AGENT_GL_ACCOUNT(INTERFACE owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetNullableField< int >(owner, 66 + OpenAccessEnhancedInheritedFieldCount, owner._tRAVEL_AGENT_GL_ACCOUNT, value);
            }
            else
            {
                owner._tRAVEL_AGENT_GL_ACCOUNT = value;
            }
            }
            else
            {
                owner._tRAVEL_AGENT_GL_ACCOUNT = value;
            }
        }
        /// <summary>
        /// Reads _uSER_ as string field 67 plus the inherited count. The trailing underscore is
        /// part of the name and is used as it stands.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_uSER_(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 67 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetStringField(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._uSER_);
            }
            }
            return owner._uSER_;
        }
        /// <summary>
        /// Writes _uSER_ under 67 plus the inherited count, through SetStringField when flags are
        /// nonzero and a manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uSER_(INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetStringField(owner, 67 + OpenAccessEnhancedInheritedFieldCount, owner._uSER_, value);
            }
            else
            {
                owner._uSER_ = value;
            }
            }
            else
            {
                owner._uSER_ = value;
            }
        }
        /// <summary>
        /// Reads the first write filename as field 68 plus the inherited count. It is a separate
        /// field from the _2 variant, which takes 69.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wRITE_FILENAME(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 68 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetStringField(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._wRITE_FILENAME);
            }
            }
            return owner._wRITE_FILENAME;
        }
        /// <summary>
        /// Writes the first write filename under 68. Mixing it up with 69 would store the value
        /// into the _2 field's managed slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wRITE_FILENAME(INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetStringField(owner, 68 + OpenAccessEnhancedInheritedFieldCount, owner._wRITE_FILENAME, value);
            }
            else
            {
                owner._wRITE_FILENAME = value;
            }
            }
            else
            {
                owner._wRITE_FILENAME = value;
            }
        }
        /// <summary>
        /// Reads the second write filename, the highest-numbered field in this file at 69 plus the
        /// inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wRITE_FILENAME_2(INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int openAccessEnhancedAbsoluteFieldNumberForGetter = 69 + OpenAccessEnhancedInheritedFieldCount;
                if (!localStateManager.IsLoaded(owner, openAccessEnhancedAbsoluteFieldNumberForGetter))
                    return localStateManager.GetStringField(owner, openAccessEnhancedAbsoluteFieldNumberForGetter, owner._wRITE_FILENAME_2);
            }
            }
            return owner._wRITE_FILENAME_2;
        }
        /// <summary>
        /// Writes the second write filename under 69 plus the inherited count, or directly when the
        /// manager is bypassed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wRITE_FILENAME_2(INTERFACE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                localStateManager.SetStringField(owner, 69 + OpenAccessEnhancedInheritedFieldCount, owner._wRITE_FILENAME_2, value);
            }
            else
            {
                owner._wRITE_FILENAME_2 = value;
            }
            }
            else
            {
                owner._wRITE_FILENAME_2 = value;
            }
        }
        #endregion Persistent Properties
        #region Enhanced Methods
        /// <summary>
        /// Installs a new state manager, which every accessor above then consults on its next call.
        /// If a manager is already attached, that manager's ReplacingStateManager decides what gets
        /// stored: it receives this object and the proposed manager, and its return value replaces
        /// the field. Only when no manager is attached is the argument stored as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The check comes first because calling ReplacingStateManager on a null manager would
            // throw. An object with no manager takes the new one straight away.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        #endregion
    }
    #endregion
}
