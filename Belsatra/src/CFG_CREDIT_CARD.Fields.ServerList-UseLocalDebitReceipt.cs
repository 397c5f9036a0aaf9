/*
 * Provides static read and write accessors for a run of persisted fields of CFG_CREDIT_CARD, plus
 * the hook that installs a new state manager. Each field is addressed by a fixed slot from 86 to
 * 93, offset by OpenAccessEnhancedInheritedFieldCount. Every accessor takes the owning instance
 * explicitly and uses OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager to decide whether
 * to go through the StateManager or touch the backing field directly. Reads go through the manager
 * only when the flags are positive, a manager is attached and it reports the slot as not loaded.
 * Writes go through the manager whenever the flags are non-zero and a manager is attached.
 * OpenAccessEnhancedReplaceStateManager decides which manager every later accessor call sees.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra {
    public partial class CFG_CREDIT_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        /// <summary>
        /// Writes the server list string. When the instance has non-zero flags and a manager, the
        /// write is handed to SetStringField along with the old value, and the backing field is not
        /// assigned here, so the manager's handling decides what ends up stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sERVER_LIST(
          CFG_CREDIT_CARD owner,
          string value)
        {
            // Setters divert on any non-zero flag value, negative ones included, while the getters
            // below divert only on positive flags. A negative flag therefore routes writes through
            // the manager but lets reads use the field.
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                // The manager is read once into a local, so the null test and the call use the
                // same reference.
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    // The slot is 86 plus the inherited count: with an inherited count of 0 this
                    // is slot 86, with 4 it is slot 90. Passing owner._sERVER_LIST gives the
                    // manager the value being replaced.
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 86 + OpenAccessEnhancedInheritedFieldCount, owner._sERVER_LIST, value);
                    // Returning here keeps the direct assignment below from also running.
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached; the field is set without
            // involving any manager.
            owner._sERVER_LIST = value;
        }

        /// <summary>
        /// Reads the first signature language string at slot 87 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_1(
          CFG_CREDIT_CARD owner)
        {
            // Only a strictly positive flag value sends the read toward the manager; zero or
            // negative flags read the field directly.
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    // Computed once so that IsLoaded and GetStringField are asked about the same
                    // slot.
                    int fieldIndex = 87 + OpenAccessEnhancedInheritedFieldCount;
                    // When the slot is already loaded, the manager is skipped and the backing
                    // field is returned below. Only an unloaded slot calls GetStringField, which
                    // receives the current field value as its argument.
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetStringField((PersistenceCapable)owner, fieldIndex, owner._sIGNATURE_LANGUAGE_1);
                }
            }
            // Also the result when the flags are positive but no manager is attached.
            return owner._sIGNATURE_LANGUAGE_1;
        }

        /// <summary>
        /// Same write path as the server list setter, on slot 87.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_1(
          CFG_CREDIT_CARD owner,
          string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 87 + OpenAccessEnhancedInheritedFieldCount, owner._sIGNATURE_LANGUAGE_1, value);
                    return;
                }
            }
            owner._sIGNATURE_LANGUAGE_1 = value;
        }

        /// <summary>
        /// Second signature language, slot 88. Getter and setter must use the same number, or reads
        /// and writes would address different slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_2(
          CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    int fieldIndex = 88 + OpenAccessEnhancedInheritedFieldCount;
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetStringField((PersistenceCapable)owner, fieldIndex, owner._sIGNATURE_LANGUAGE_2);
                }
            }
            return owner._sIGNATURE_LANGUAGE_2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_2(
          CFG_CREDIT_CARD owner,
          string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 88 + OpenAccessEnhancedInheritedFieldCount, owner._sIGNATURE_LANGUAGE_2, value);
                    return;
                }
            }
            owner._sIGNATURE_LANGUAGE_2 = value;
        }

        /// <summary>
        /// Third signature language, slot 89.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_3(
          CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    int fieldIndex = 89 + OpenAccessEnhancedInheritedFieldCount;
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetStringField((PersistenceCapable)owner, fieldIndex, owner._sIGNATURE_LANGUAGE_3);
                }
            }
            return owner._sIGNATURE_LANGUAGE_3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_3(
          CFG_CREDIT_CARD owner,
          string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 89 + OpenAccessEnhancedInheritedFieldCount, owner._sIGNATURE_LANGUAGE_3, value);
                    return;
                }
            }
            owner._sIGNATURE_LANGUAGE_3 = value;
        }

        /// <summary>
        /// Fourth signature language, slot 90.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_4(
          CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    int fieldIndex = 90 + OpenAccessEnhancedInheritedFieldCount;
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetStringField((PersistenceCapable)owner, fieldIndex, owner._sIGNATURE_LANGUAGE_4);
                }
            }
            return owner._sIGNATURE_LANGUAGE_4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_4(
          CFG_CREDIT_CARD owner,
          string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 90 + OpenAccessEnhancedInheritedFieldCount, owner._sIGNATURE_LANGUAGE_4, value);
                    return;
                }
            }
            owner._sIGNATURE_LANGUAGE_4 = value;
        }

        /// <summary>
        /// Site name, slot 91; for example, with an inherited count of 3, both of its accessors use
        /// slot 94.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_sITE_NAME(
          CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    int fieldIndex = 91 + OpenAccessEnhancedInheritedFieldCount;
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetStringField((PersistenceCapable)owner, fieldIndex, owner._sITE_NAME);
                }
            }
            return owner._sITE_NAME;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sITE_NAME(
          CFG_CREDIT_CARD owner,
          string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 91 + OpenAccessEnhancedInheritedFieldCount, owner._sITE_NAME, value);
                    return;
                }
            }
            owner._sITE_NAME = value;
        }

        /// <summary>
        /// Telephone, slot 92, the last string slot in this run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tELEPHONE(
          CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    int fieldIndex = 92 + OpenAccessEnhancedInheritedFieldCount;
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetStringField((PersistenceCapable)owner, fieldIndex, owner._tELEPHONE);
                }
            }
            return owner._tELEPHONE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEPHONE(
          CFG_CREDIT_CARD owner,
          string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetStringField((PersistenceCapable)owner, 92 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE, value);
                    return;
                }
            }
            owner._tELEPHONE = value;
        }

        /// <summary>
        /// Reads the short-valued local debit receipt format at slot 93. Unlike the string
        /// accessors, it goes through the generic GetField&lt;short&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_uSE_LOCAL_DEBIT_RECEIPT_FORMAT(
          CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    int fieldIndex = 93 + OpenAccessEnhancedInheritedFieldCount;
                    // Same load check as the string getters, but through the generic short
                    // overload.
                    if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable)owner, fieldIndex))
                        return accessEnhancedStateManager.GetField<short>((PersistenceCapable)owner, fieldIndex, owner._uSE_LOCAL_DEBIT_RECEIPT_FORMAT);
                }
            }
            return owner._uSE_LOCAL_DEBIT_RECEIPT_FORMAT;
        }

        /// <summary>
        /// Writes the short value with SetField&lt;short&gt;, using the same flag and manager tests
        /// as the string setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uSE_LOCAL_DEBIT_RECEIPT_FORMAT(
          CFG_CREDIT_CARD owner,
          short value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (accessEnhancedStateManager != null)
                {
                    accessEnhancedStateManager.SetField<short>((PersistenceCapable)owner, 93 + OpenAccessEnhancedInheritedFieldCount, owner._uSE_LOCAL_DEBIT_RECEIPT_FORMAT, value);
                    return;
                }
            }
            owner._uSE_LOCAL_DEBIT_RECEIPT_FORMAT = value;
        }

        /// <summary>
        /// Installs a state manager for this instance. If one is already attached, the current
        /// manager's ReplacingStateManager is called, and its return value, not necessarily the
        /// argument, becomes the manager. Only when no manager is attached is the argument stored
        /// as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(
          StateManager stateManager)
        {
            // The null test picks the path: calling ReplacingStateManager on a null manager would
            // throw a NullReferenceException.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager((PersistenceCapable)this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
    }
}
