/*
 * Binds the fourteen persistent fields of TAX_RULE to a Telerik OpenAccess state manager, which
 * then handles reads, writes, identity and change tracking. Each field has a static getter and
 * setter. When a state manager is attached and the flags allow it, they route through that
 * manager; otherwise they use the private backing field directly. The runtime moves values in and
 * out by numbered slot through ReplaceField and ProvideField. The case numbers there must match
 * the accessor offsets and the registry array built in the static constructor. Identity is a
 * single int key kept in _rECORD_NO and wrapped in IntIdentity.
 */
namespace Belsatra
{
    using System;
    using Telerik.OpenAccess;

    public partial class TAX_RULE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Null while the object is detached. The status methods below then answer false or null,
        /// and the accessors fall back to the backing fields. Because it is NonSerialized, a
        /// deserialized copy starts with no state manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Assigned only from the state manager in OpenAccessEnhancedReplaceFlags. Getters consult
        /// the state manager only when this is above zero, and setters whenever it is nonzero, so a
        /// negative value routes writes but not reads through the manager. It starts at zero and is
        /// NonSerialized, so a new or deserialized instance reads and writes its fields directly.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Offset added to every local slot number, turning local offsets 0..13 into absolute field
        /// numbers; ReplaceField and ProvideField subtract it again before switching. For example,
        /// with a count of 0, absolute slot 4 selects _rATE; with a count of 3, the same field
        /// would be slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 14 in the static constructor. That matches the registry array size and the
        /// constant in OpenAccessEnhancedGetManagedFieldCount, so all three must change together
        /// when a persistent field is added.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The status queries from here to the object id share one shape. A detached instance
        /// answers false or null without error, and an attached one defers to its state manager,
        /// passing itself so the manager can find its per-object state.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            // fieldName is passed through unchanged and not checked here; a detached instance
            // reports every name as not dirty.
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Silently does nothing while detached, so marking a field dirty before attachment
            // records nothing.
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null rather than throwing when detached, so callers must check before using
            // the result.
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // A detached rule returns null here even when _rECORD_NO already holds a key, because
            // only the state manager is asked.
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Read path shared by the value and string getters. The state manager supplies the value
        /// only when the flags are positive, a manager exists, and the slot is not yet loaded; it
        /// receives the current backing value so it can return or replace it. In every other case
        /// the backing field is returned as is, so with flags 0 the manager is never touched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_dAYS_OF_WEEK_BITMAP(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Local offset 0; must equal case 0 in ReplaceField and ProvideField and
                    // fields[0] in the static constructor.
                    int field = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<short>(owner, field, owner._dAYS_OF_WEEK_BITMAP);
                }
            }
            return owner._dAYS_OF_WEEK_BITMAP;
        }

        /// <summary>
        /// Write path shared by the value and string setters. When flags are nonzero and a manager
        /// is attached, the write goes to the manager with both the old and new value, and this
        /// method returns without assigning the field itself. Otherwise the value is stored
        /// straight into the backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dAYS_OF_WEEK_BITMAP(TAX_RULE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._dAYS_OF_WEEK_BITMAP, value);
                    return;
                }
            }
            owner._dAYS_OF_WEEK_BITMAP = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dESCRIPTION(TAX_RULE owner)
        {
            // Same read rule as the other getters, using the string-specific manager call; a null
            // description passes through unchanged when the manager is not consulted.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetStringField(owner, field, owner._dESCRIPTION);
                }
            }
            return owner._dESCRIPTION;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dESCRIPTION(TAX_RULE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 1, matching fields[1] and case 1; the old string is passed alongside
                    // the new one.
                    sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dESCRIPTION, value);
                    return;
                }
            }
            owner._dESCRIPTION = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_mETHOD(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 2 for METHOD; the short is handled as a nullable, so null and 0 stay
                    // distinct.
                    int field = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<short>(owner, field, owner._mETHOD);
                }
            }
            return owner._mETHOD;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mETHOD(TAX_RULE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._mETHOD, value);
                    return;
                }
            }
            owner._mETHOD = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_pERIOD_TYPE(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 3; same nullable-short path as METHOD and TYPE.
                    int field = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<short>(owner, field, owner._pERIOD_TYPE);
                }
            }
            return owner._pERIOD_TYPE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pERIOD_TYPE(TAX_RULE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._pERIOD_TYPE, value);
                    return;
                }
            }
            owner._pERIOD_TYPE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_rATE(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 4; the decimal goes through the generic nullable call, so a null rate
                    // stays null rather than becoming 0.
                    int field = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<decimal>(owner, field, owner._rATE);
                }
            }
            return owner._rATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rATE(TAX_RULE owner, System.Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<decimal>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._rATE, value);
                    return;
                }
            }
            owner._rATE = value;
        }

        /// <summary>
        /// Unlike the other getters, the key is read straight from the backing field with no flag
        /// or loaded check, so it never calls the state manager. The id-based
        /// OpenAccessEnhancedNewInstance fills the field from the object id when it creates an
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(TAX_RULE owner)
        {
            return owner._rECORD_NO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(TAX_RULE owner, int value)
        {
            // Routed through the state manager whenever one is attached, regardless of flags, at
            // slot 5; only a detached instance assigns the key field directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_sTART_DATE(TAX_RULE owner)
        {
            // START_DATE is a non-nullable DateTime, so a detached new instance returns
            // DateTime.MinValue here until it is set.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetField<System.DateTime>(owner, field, owner._sTART_DATE);
                }
            }
            return owner._sTART_DATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_DATE(TAX_RULE owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Uses the non-nullable SetField call at slot 6, matching the plain DateTime
                    // backing field.
                    sm.SetField<System.DateTime>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._sTART_DATE, value);
                    return;
                }
            }
            owner._sTART_DATE = value;
        }

        /// <summary>
        /// The reference and collection accessors skip the flags test. Whenever a manager is
        /// attached and slot 7 is not loaded, the related TAX_CFG comes from GetObjectField and is
        /// cast back; an object of another type from the manager would throw InvalidCastException
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static TAX_CFG OpenAccessEnhancedGet_tAX_CFG(TAX_RULE owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int field = 7 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field)) return (TAX_CFG)sm.GetObjectField(owner, field, owner._tAX_CFG);
            }
            return owner._tAX_CFG;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAX_CFG(TAX_RULE owner, TAX_CFG value)
        {
            // Like the getter, only checks for an attached manager, so a detached rule stores the
            // reference directly with no link to TAX_CFG_RECORD_NO at slot 8.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_CFG, value);
                return;
            }
            owner._tAX_CFG = value;
        }

        /// <summary>
        /// Slot 8 holds the nullable key value beside the reference in slot 7. The two slots are
        /// read and written independently here, so this code does nothing to keep them in step.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_tAX_CFG_RECORD_NO(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<int>(owner, field, owner._tAX_CFG_RECORD_NO);
                }
            }
            return owner._tAX_CFG_RECORD_NO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAX_CFG_RECORD_NO(TAX_RULE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_CFG_RECORD_NO, value);
                    return;
                }
            }
            owner._tAX_CFG_RECORD_NO = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<TAX_RULES_CUMULATIVE> OpenAccessEnhancedGet_tAX_RULES_CUMULATIVEs(TAX_RULE owner)
        {
            // Slot 9; the object field is cast to IList. A detached instance gets the list created
            // by the field initializer.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int field = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field)) return (System.Collections.Generic.IList<TAX_RULES_CUMULATIVE>)sm.GetObjectField(owner, field, owner._tAX_RULES_CUMULATIVEs);
            }
            return owner._tAX_RULES_CUMULATIVEs;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAX_RULES_CUMULATIVEs(TAX_RULE owner, System.Collections.Generic.IList<TAX_RULES_CUMULATIVE> value)
        {
            // Hands both the old and new list to the manager when attached; otherwise replaces the
            // list reference outright.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_RULES_CUMULATIVEs, value);
                return;
            }
            owner._tAX_RULES_CUMULATIVEs = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tYPE(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 10; same nullable-short path as METHOD and PERIOD_TYPE.
                    int field = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<short>(owner, field, owner._tYPE);
                }
            }
            return owner._tYPE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tYPE(TAX_RULE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._tYPE, value);
                    return;
                }
            }
            owner._tYPE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 11, nullable int.
                    int field = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<int>(owner, field, owner._uPDATE_BY);
                }
            }
            return owner._uPDATE_BY;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(TAX_RULE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
                    return;
                }
            }
            owner._uPDATE_BY = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 12 holds UPDATE_DATE, a nullable DateTime stored apart from UPDATE_TIME
                    // in slot 13.
                    int field = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<System.DateTime>(owner, field, owner._uPDATE_DATE);
                }
            }
            return owner._uPDATE_DATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(TAX_RULE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
                    return;
                }
            }
            owner._uPDATE_DATE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(TAX_RULE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, field)) return sm.GetNullableField<System.DateTime>(owner, field, owner._uPDATE_TIME);
                }
            }
            return owner._uPDATE_TIME;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(TAX_RULE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
                    return;
                }
            }
            owner._uPDATE_TIME = value;
        }

        /// <summary>
        /// On first attachment the given manager is stored directly. Once one is attached, the
        /// current manager handles the change through ReplacingStateManager and its return value is
        /// kept. Passing null to a detached instance leaves it detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Loads one slot's value from the state manager into its backing field, bypassing the
        /// property setters. The absolute number is made local by subtracting the inherited count,
        /// then switched; with a count of 0, fieldNumber 7 assigns _tAX_CFG after a cast. A number
        /// outside 0..13 after subtraction throws MemberAccessException. There is no null check on
        /// the state manager, so this must only run on an attached instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._dAYS_OF_WEEK_BITMAP = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 1:
                    this._dESCRIPTION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._mETHOD = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 3:
                    this._pERIOD_TYPE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 4:
                    this._rATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 5:
                    this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    this._sTART_DATE = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 7:
                    // The object field needs a cast; a value of another type throws
                    // InvalidCastException before the field is assigned.
                    this._tAX_CFG = (TAX_CFG)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 8:
                    this._tAX_CFG_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 9:
                    this._tAX_RULES_CUMULATIVEs = (System.Collections.Generic.IList<TAX_RULES_CUMULATIVE>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 10:
                    this._tYPE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 11:
                    this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 12:
                    this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 13:
                    this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                default:
                    // Reached for negative or too-large slot numbers, for example 14 when the
                    // inherited count is 0.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of ReplaceField: hands one slot's current backing value to the state manager,
        /// using the same mapping and the same out-of-range exception. It reads fields directly, so
        /// no getter logic or loading runs, and it also needs an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._dAYS_OF_WEEK_BITMAP);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dESCRIPTION);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mETHOD);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pERIOD_TYPE);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._rATE);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._sTART_DATE);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._tAX_CFG);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._tAX_CFG_RECORD_NO);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._tAX_RULES_CUMULATIVEs);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tYPE);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Does nothing while detached; otherwise the state manager is called with this object
            // before serialization.
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the flags from the state manager, which decides whether the accessors consult
        /// it. Skipped while detached, so the flags keep their previous value, zero on a new
        /// object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies ReplaceField to each number in array order. An empty array does nothing and a
        /// repeated number is replaced twice. A null array throws NullReferenceException, and an
        /// invalid number stops the loop with the earlier slots already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Same ordering and failure rules as OpenAccessEnhancedReplaceFields, applied to
        /// ProvideField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate; the object it returns has
        /// no state manager and zero flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Belsatra.TAX_RULE();
        }

        /// <summary>
        /// Runs once, before the type is first used. It registers 14 field descriptors in slot
        /// order, IntIdentity as the id type, no base type, and the factory above. Each descriptor
        /// finds its backing field by reflection with NonPublic and Instance, so renaming a backing
        /// field makes GetField return null for that entry. Array index, accessor offset and switch
        /// case must stay identical for every field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static TAX_RULE()
        {
            OpenAccessEnhancedSlotCount = 14;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[14];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_dAYS_OF_WEEK_BITMAP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DAYS_OF_WEEK_BITMAP");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_dESCRIPTION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DESCRIPTION");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_mETHOD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "METHOD");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_pERIOD_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIOD_TYPE");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_rATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RATE");
            // _rECORD_NO is registered with a different boolean pattern from the other scalar
            // fields; it is also the field copied to and from IntIdentity keys.
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_sTART_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "START_DATE");
            // _tAX_CFG and _tAX_RULES_CUMULATIVEs, at indexes 7 and 9, both pass false for the
            // first two booleans, and they are the fields handled through the object-field calls.
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_tAX_CFG", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TAX_CFG");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_tAX_CFG_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TAX_CFG_RECORD_NO");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_tAX_RULES_CUMULATIVEs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TAX_RULES_CUMULATIVEs");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_tYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TYPE");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TAX_RULE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
            // Null base type: TAX_RULE is registered as a root class.
            System.Type baseType = null;
            // A single int key; matches the casts in OpenAccessEnhancedCopyKeyFieldsFromObjectId
            // and the ids built in OpenAccessEnhancedNewObjectIdInstance.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TAX_RULE), idType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(TAX_RULE.OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Local count 14 plus the inherited count, which is one past the highest absolute slot
            // ReplaceField accepts.
            return 14 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws; ids for this class are built from the key by
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts to IntIdentity, so any other id type throws InvalidCastException and a null id
        /// throws NullReferenceException at getKey. The key goes straight into _rECORD_NO rather
        /// than through the setter, so the state manager sees no write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._rECORD_NO = key.getKey();
        }

        /// <summary>
        /// Wraps the current key; on a rule whose RECORD_NO is still 0, this produces an id with
        /// key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(TAX_RULE), this._rECORD_NO);
        }

        /// <summary>
        /// Parsing the string and rejecting bad input are left to the IntIdentity constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(TAX_RULE), idString);
        }

        /// <summary>
        /// The order matters. The manager must be attached before ReplaceFlags, which returns early
        /// without one, and the key is copied last, directly into the field. Only the new object is
        /// attached; the instance this is called on is not changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Belsatra.TAX_RULE result = new Belsatra.TAX_RULE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the id overload but without copying a key, so RECORD_NO stays 0 until it is set
        /// or its slot is replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Belsatra.TAX_RULE result = new Belsatra.TAX_RULE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
