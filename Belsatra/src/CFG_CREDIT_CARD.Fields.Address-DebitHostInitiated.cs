// Enhancer members of CFG_CREDIT_CARD that no other piece of the class declares: written from the pieces' own
// pattern (slot numbers as in OpenAccessEnhancedReplaceField), so that the class is whole.
namespace Belsatra
{
    using System.ComponentModel;

    public partial class CFG_CREDIT_CARD
    {
        /// <summary>
        /// Offset added to every local slot number in the accessors below. Neither its declaration
        /// nor the static constructor assigns it, so it keeps the int default of 0, and each
        /// accessor's slot equals its local number. For example, _cITY_PROVINCE uses 3 + 0 = 3,
        /// which is also the position of _cITY_PROVINCE in the fieldInfos array that the static
        /// constructor registers. The null base type passed at registration fits a count of zero
        /// inherited fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Per-instance link to the persistence runtime. Every query method and accessor below
        /// treats null as unmanaged and falls back to a plain field read or write, or to a false or
        /// null answer. NonSerialized keeps it out of binary serialization, so a deserialized copy
        /// starts with null and behaves as unmanaged.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Gate that every accessor tests before it looks at the state manager, and the two sides
        /// test it differently. Setters take the managed path for any non-zero value, while getters
        /// take it only for a positive one. With -1, a write goes to the state manager but a read
        /// returns the raw field with no load check. With 0, both read and write touch the backing
        /// field directly. It is NonSerialized as well, so a deserialized instance gets 0.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of persistent slots. The static constructor sets it to 94, the same number it
        /// uses for the length of the fieldInfos array. Adding or removing a registered field means
        /// changing both the count and the array size together.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Reports whether the runtime holds this instance as persistent. An instance with no state
        /// manager, such as one made with new and never attached, answers false without calling out
        /// at all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // The null test comes first in every query method, so none of them can throw on a
            // detached instance. Only a null this, which C# does not allow for instance calls,
            // would bypass it.
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Follows the same guard as the other queries. Without a state manager the answer is
        /// false; otherwise the state manager alone decides for this instance, because the object
        /// keeps no transactional mark of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Without a state manager this returns false, the same answer as for any attached instance
        /// the state manager reports as not new. A false result alone therefore does not show that
        /// the object was loaded from storage; IsPersistent has to be checked too.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// Asks about a single field by name. The name is passed on unchanged, so it must be in
        /// whatever form the state manager expects. A detached instance reports every field clean,
        /// even after values were changed through the setters, because without a state manager
        /// those setters write straight to the backing field and record nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// False when detached. Otherwise the state manager answers, since the instance keeps no
        /// deleted mark of its own and the answer comes entirely from outside the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Marks one field, by name, as changed in the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // On a detached instance this returns silently, so a mark requested before a state
            // manager is attached is not kept anywhere on the object and is not replayed later.
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached instance, so callers must test the result before calling
        /// anything on it. When attached, the state manager supplies the manager that owns this
        /// object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Yields null when detached. When attached, the id comes from the state manager and is not
        /// built from _cFGCC_RECORD_NO in this method, so reading the record number and reading the
        /// object id are separate paths.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Writes slot 0, the string address. A null owner throws NullReferenceException at the
        /// first flag read. With non-zero flags and an attached state manager, the old value from
        /// _aDDRESS and the new value go to SetStringField, and the method returns without
        /// assigning _aDDRESS. On that path the field changes only if the state manager writes it.
        /// In every other case the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDDRESS(global::Belsatra.CFG_CREDIT_CARD owner, string value)
        {
            // Any non-zero flag value opens the managed path, negative values included; only zero
            // skips it.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 0 + 0 = 0, matching fieldInfos[0]. The current field value is read just
                    // before the call and passed as the old value, next to the incoming one.
                    sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDDRESS, value);
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached. It is a plain store
            // with no change tracking, which is why IsDirty on such an instance stays false
            // afterwards.
            owner._aDDRESS = value;
        }

        /// <summary>
        /// Reads slot 0. The value comes from GetStringField only when the flags are positive, a
        /// state manager is attached and it reports the slot as not loaded. GetStringField receives
        /// the current _aDDRESS as its last argument. In every other case the backing field is
        /// returned as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aDDRESS(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            // Strictly positive here, unlike the setters' non-zero test, so a negative flag value
            // makes this getter read the raw field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The index is computed once and used for both the load check and the fetch,
                    // so the two calls always name the same slot.
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Loaded slots skip the fetch entirely. The fetched value goes straight back
                    // to the caller, and this method does not store it into _aDDRESS.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._aDDRESS);
                }
            }
            // Also the result when the slot is already loaded, so a loaded slot is served from the
            // field without a further call into the state manager.
            return owner._aDDRESS;
        }

        /// <summary>
        /// Writes slot 1, a short. Value-type fields use the generic SetField&lt;short&gt; instead
        /// of SetStringField. The type argument has to match the field's declared type, so changing
        /// the type of _cAPTURE_LESS_PRE_AUTH means changing it here and in the getter as well.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cAPTURE_LESS_PRE_AUTH(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 1 + 0 = 1, matching fieldInfos[1]. The short currently in the field goes
                    // over as the old value.
                    sm.SetField<short>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cAPTURE_LESS_PRE_AUTH, value);
                    return;
                }
            }
            owner._cAPTURE_LESS_PRE_AUTH = value;
        }

        /// <summary>
        /// Reads slot 1 under the same three conditions as the address getter: positive flags, an
        /// attached state manager and an unloaded slot. With zero flags it returns whatever short
        /// the field holds, which is 0 on a fresh instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cAPTURE_LESS_PRE_AUTH(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    // GetField<short> receives the current field value as its last argument, and
                    // its result is returned directly without being written back here.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cAPTURE_LESS_PRE_AUTH);
                }
            }
            return owner._cAPTURE_LESS_PRE_AUTH;
        }

        /// <summary>
        /// Reads slot 2, the int _cFGCC_RECORD_NO. In fieldInfos this is the only entry registered
        /// with its first flag true and its second false, yet its accessors follow exactly the same
        /// lazy path as the other slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cFGCC_RECORD_NO(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    // 2 + 0 = 2, matching fieldInfos[2], the entry with the distinct flag pattern.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<int>(owner, fieldIndex, owner._cFGCC_RECORD_NO);
                }
            }
            return owner._cFGCC_RECORD_NO;
        }

        /// <summary>
        /// Writes slot 2. With a state manager attached, the old and new record numbers are both
        /// handed over and the field is left alone. Without one, the number is simply stored.
        /// Nothing in this method compares it with other instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cFGCC_RECORD_NO(global::Belsatra.CFG_CREDIT_CARD owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old value passed is the int currently held in _cFGCC_RECORD_NO, read
                    // before the call.
                    sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cFGCC_RECORD_NO, value);
                    return;
                }
            }
            owner._cFGCC_RECORD_NO = value;
        }

        /// <summary>
        /// Reads slot 3, a string. The string accessors differ from the value-type ones only in
        /// calling GetStringField and SetStringField instead of the generic forms.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cITY_PROVINCE(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    // 3 + 0 = 3, matching fieldInfos[3].
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cITY_PROVINCE);
                }
            }
            return owner._cITY_PROVINCE;
        }

        /// <summary>
        /// Writes slot 3. A null value is passed through unchanged on both paths, so it reaches
        /// either the state manager or the field as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cITY_PROVINCE(global::Belsatra.CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Returns immediately after the call, so the direct assignment below runs only
                    // on the unmanaged path.
                    sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cITY_PROVINCE, value);
                    return;
                }
            }
            owner._cITY_PROVINCE = value;
        }

        /// <summary>
        /// Writes slot 4, a short. It has the same shape as every other short setter; only the slot
        /// offset and the backing field change between them. Anyone copying this block for a new
        /// field has to change both together, or the new field would report its changes under
        /// another field's slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_BOLD(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 4 + 0 = 4, matching fieldInfos[4].
                    sm.SetField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_BOLD, value);
                    return;
                }
            }
            owner._cOMPANY_BOLD = value;
        }

        /// <summary>
        /// Reads slot 4. On a detached instance it simply returns _cOMPANY_BOLD; on an attached one
        /// with a loaded slot, it does the same.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cOMPANY_BOLD(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cOMPANY_BOLD);
                }
            }
            return owner._cOMPANY_BOLD;
        }

        /// <summary>
        /// Reads slot 5, a short. For this field the getter is declared before the setter, which
        /// has no effect, because each pair is tied together only by its slot number and backing
        /// field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cOMPANY_DOUBLE_WIDTH(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    // 5 + 0 = 5. The setter below has to use the same offset, or reads and writes
                    // would address different slots.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cOMPANY_DOUBLE_WIDTH);
                }
            }
            return owner._cOMPANY_DOUBLE_WIDTH;
        }

        /// <summary>
        /// Writes slot 5, 5 + 0 = 5, matching fieldInfos[5].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_DOUBLE_WIDTH(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_DOUBLE_WIDTH, value);
                    return;
                }
            }
            owner._cOMPANY_DOUBLE_WIDTH = value;
        }

        /// <summary>
        /// Reads slot 6, a char, so the generic call is GetField&lt;char&gt;. A fresh detached
        /// instance returns the char default, '\0'.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static char OpenAccessEnhancedGet_cOMPANY_JUSTIFICATION(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                    // Offset 6 appears in both the getter and the setter of this field and must
                    // stay equal to the position of _cOMPANY_JUSTIFICATION in fieldInfos.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<char>(owner, fieldIndex, owner._cOMPANY_JUSTIFICATION);
                }
            }
            return owner._cOMPANY_JUSTIFICATION;
        }

        /// <summary>
        /// Writes slot 6. SetField&lt;char&gt; receives the old char and the new one; no check on
        /// which characters are allowed happens here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_JUSTIFICATION(global::Belsatra.CFG_CREDIT_CARD owner, char value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<char>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_JUSTIFICATION, value);
                    return;
                }
            }
            owner._cOMPANY_JUSTIFICATION = value;
        }

        /// <summary>
        /// Reads slot 7, a string, through GetStringField when the slot is not loaded, and
        /// otherwise from _cOMPANY_NAME.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOMPANY_NAME(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                    // 7 + 0 = 7, matching fieldInfos[7].
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cOMPANY_NAME);
                }
            }
            return owner._cOMPANY_NAME;
        }

        /// <summary>
        /// Writes slot 7. An empty string and null are both passed on as given, with no trimming or
        /// length check here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_NAME(global::Belsatra.CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_NAME, value);
                    return;
                }
            }
            owner._cOMPANY_NAME = value;
        }

        /// <summary>
        /// Reads slot 8, a short, following the same positive-flag, attached and unloaded sequence
        /// as the other getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cOMPANY_RED(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cOMPANY_RED);
                }
            }
            return owner._cOMPANY_RED;
        }

        /// <summary>
        /// Writes slot 8, 8 + 0 = 8, matching fieldInfos[8].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_RED(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_RED, value);
                    return;
                }
            }
            owner._cOMPANY_RED = value;
        }

        /// <summary>
        /// Reads slot 9, a short. A detached instance returns the field, which is 0 unless
        /// something has assigned it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cOMPANY_REVERSE(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cOMPANY_REVERSE);
                }
            }
            return owner._cOMPANY_REVERSE;
        }

        /// <summary>
        /// Writes slot 9, 9 + 0 = 9, matching fieldInfos[9].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_REVERSE(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_REVERSE, value);
                    return;
                }
            }
            owner._cOMPANY_REVERSE = value;
        }

        /// <summary>
        /// Writes slot 10, a short. Here the setter comes before the getter; declaration order
        /// carries no meaning, only the shared offset does.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOMPANY_UNDERLINE(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_UNDERLINE, value);
                    return;
                }
            }
            owner._cOMPANY_UNDERLINE = value;
        }

        /// <summary>
        /// Reads slot 10, 10 + 0 = 10, matching fieldInfos[10].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cOMPANY_UNDERLINE(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cOMPANY_UNDERLINE);
                }
            }
            return owner._cOMPANY_UNDERLINE;
        }

        /// <summary>
        /// Writes slot 11, a decimal, through SetField&lt;decimal&gt;. No rounding or range check
        /// is applied here, so a value such as 12.345m is passed on exactly as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cONFIRM_AMOUNT_ABOVE(global::Belsatra.CFG_CREDIT_CARD owner, decimal value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // 11 + 0 = 11, matching fieldInfos[11]. The old decimal is read from the field
                    // just before the call.
                    sm.SetField<decimal>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRM_AMOUNT_ABOVE, value);
                    return;
                }
            }
            owner._cONFIRM_AMOUNT_ABOVE = value;
        }

        /// <summary>
        /// Reads slot 11. A detached or loaded instance returns the stored decimal; a fresh one
        /// returns 0m.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_cONFIRM_AMOUNT_ABOVE(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
                    // GetField<decimal> gets the current field value as its last argument, the
                    // same way as the other value-type fetches.
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<decimal>(owner, fieldIndex, owner._cONFIRM_AMOUNT_ABOVE);
                }
            }
            return owner._cONFIRM_AMOUNT_ABOVE;
        }

        /// <summary>
        /// Reads slot 12, a string, 12 + 0 = 12, matching fieldInfos[12].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cREDIT_CARD_MERCHANT_ID(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cREDIT_CARD_MERCHANT_ID);
                }
            }
            return owner._cREDIT_CARD_MERCHANT_ID;
        }

        /// <summary>
        /// Writes slot 12. Only the slot index separates this from the terminal-id setter below, so
        /// the two offsets must not be swapped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREDIT_CARD_MERCHANT_ID(global::Belsatra.CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._cREDIT_CARD_MERCHANT_ID, value);
                    return;
                }
            }
            owner._cREDIT_CARD_MERCHANT_ID = value;
        }

        /// <summary>
        /// Reads slot 13, a string, 13 + 0 = 13, matching fieldInfos[13].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cREDIT_CARD_TERMINAL_ID(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetStringField(owner, fieldIndex, owner._cREDIT_CARD_TERMINAL_ID);
                }
            }
            return owner._cREDIT_CARD_TERMINAL_ID;
        }

        /// <summary>
        /// Writes slot 13, the neighbour of slot 12 above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREDIT_CARD_TERMINAL_ID(global::Belsatra.CFG_CREDIT_CARD owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._cREDIT_CARD_TERMINAL_ID, value);
                    return;
                }
            }
            owner._cREDIT_CARD_TERMINAL_ID = value;
        }

        /// <summary>
        /// Reads slot 14, a short, 14 + 0 = 14, matching fieldInfos[14].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_cREDIT_HOST_INITIATED(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._cREDIT_HOST_INITIATED);
                }
            }
            return owner._cREDIT_HOST_INITIATED;
        }

        /// <summary>
        /// Writes slot 14. Non-zero flags with a null state manager still fall through to the
        /// direct assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREDIT_HOST_INITIATED(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._cREDIT_HOST_INITIATED, value);
                    return;
                }
            }
            owner._cREDIT_HOST_INITIATED = value;
        }

        /// <summary>
        /// Reads slot 15, a short, 15 + 0 = 15, matching fieldInfos[15]. It is the highest slot
        /// with accessors in this part of the class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_dEBIT_HOST_INITIATED(global::Belsatra.CFG_CREDIT_CARD owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex)) return sm.GetField<short>(owner, fieldIndex, owner._dEBIT_HOST_INITIATED);
                }
            }
            return owner._dEBIT_HOST_INITIATED;
        }

        /// <summary>
        /// Writes slot 15. The offset here must stay equal to the one in the getter above and to
        /// the position of _dEBIT_HOST_INITIATED in fieldInfos.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dEBIT_HOST_INITIATED(global::Belsatra.CFG_CREDIT_CARD owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._dEBIT_HOST_INITIATED, value);
                    return;
                }
            }
            owner._dEBIT_HOST_INITIATED = value;
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, and builds
        /// the registry entry for the class: the slot count, one RegistryFieldInfo per persistent
        /// field, the key type and the instance factory. The order of fieldInfos defines the slot
        /// numbers, so inserting an entry in the middle shifts every later slot out of line with
        /// the accessors. If anything here throws, every later use of CFG_CREDIT_CARD throws
        /// TypeInitializationException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CFG_CREDIT_CARD()
        {
            // Set first, and kept equal to the array length on the next line.
            OpenAccessEnhancedSlotCount = 94;
            // Entries are in ordinal order of the field names. Uppercase letters sort before the
            // underscore, so _mUST_MASK_NUMBER at index 71 comes before _m_CARD_PRE_AUTOs at 72.
            // That order is also the slot order the accessors use.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[94];
            // Each field is found by reflection with NonPublic | Instance, so the string must be
            // the exact private instance field name; a misspelled or renamed name makes GetField
            // return null. The last argument is the field name without its leading underscore and
            // with its first letter in uppercase, so _aDDRESS gives ADDRESS.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_aDDRESS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADDRESS");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cAPTURE_LESS_PRE_AUTH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CAPTURE_LESS_PRE_AUTH");
            // The record number's entry carries the flags true, false, false, the only one of the
            // 94 with the first flag set. Every scalar entry uses false, true, false.
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cFGCC_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "CFGCC_RECORD_NO");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cITY_PROVINCE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CITY_PROVINCE");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_BOLD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_BOLD");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_DOUBLE_WIDTH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_DOUBLE_WIDTH");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_JUSTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_JUSTIFICATION");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_NAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_NAME");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_RED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_RED");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_REVERSE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_REVERSE");
            fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cOMPANY_UNDERLINE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_UNDERLINE");
            fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cONFIRM_AMOUNT_ABOVE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CONFIRM_AMOUNT_ABOVE");
            fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cREDIT_CARD_MERCHANT_ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREDIT_CARD_MERCHANT_ID");
            fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cREDIT_CARD_TERMINAL_ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREDIT_CARD_TERMINAL_ID");
            fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_cREDIT_HOST_INITIATED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREDIT_HOST_INITIATED");
            // Index 15 ends the range that has accessors above. Entries from 16 onward use the
            // same layout and naming rule.
            fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_dEBIT_HOST_INITIATED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DEBIT_HOST_INITIATED");
            fieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_1_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_1_LANGUAGE_1");
            fieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_1_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_1_LANGUAGE_2");
            fieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_1_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_1_LANGUAGE_3");
            fieldInfos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_1_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_1_LANGUAGE_4");
            fieldInfos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_2_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_2_LANGUAGE_1");
            fieldInfos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_2_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_2_LANGUAGE_2");
            fieldInfos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_2_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_2_LANGUAGE_3");
            fieldInfos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_2_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_2_LANGUAGE_4");
            fieldInfos[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_3_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_3_LANGUAGE_1");
            fieldInfos[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_3_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_3_LANGUAGE_2");
            fieldInfos[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_3_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_3_LANGUAGE_3");
            fieldInfos[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_3_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_3_LANGUAGE_4");
            fieldInfos[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_4_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_4_LANGUAGE_1");
            fieldInfos[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_4_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_4_LANGUAGE_2");
            fieldInfos[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_4_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_4_LANGUAGE_3");
            fieldInfos[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_4_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_4_LANGUAGE_4");
            fieldInfos[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_BOLD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_BOLD");
            fieldInfos[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_DOUBLE_WIDTH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_DOUBLE_WIDTH");
            fieldInfos[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_JUSTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_JUSTIFICATION");
            fieldInfos[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_RED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_RED");
            fieldInfos[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_REVERSE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_REVERSE");
            fieldInfos[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_fOOTER_UNDERLINE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FOOTER_UNDERLINE");
            fieldInfos[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_1_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_1_LANGUAGE_1");
            fieldInfos[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_1_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_1_LANGUAGE_2");
            fieldInfos[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_1_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_1_LANGUAGE_3");
            fieldInfos[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_1_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_1_LANGUAGE_4");
            fieldInfos[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_2_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_2_LANGUAGE_1");
            fieldInfos[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_2_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_2_LANGUAGE_2");
            fieldInfos[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_2_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_2_LANGUAGE_3");
            fieldInfos[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_2_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_2_LANGUAGE_4");
            fieldInfos[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_3_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_3_LANGUAGE_1");
            fieldInfos[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_3_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_3_LANGUAGE_2");
            fieldInfos[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_3_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_3_LANGUAGE_3");
            fieldInfos[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_3_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_3_LANGUAGE_4");
            fieldInfos[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_4_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_4_LANGUAGE_1");
            fieldInfos[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_4_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_4_LANGUAGE_2");
            fieldInfos[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_4_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_4_LANGUAGE_3");
            fieldInfos[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_4_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_4_LANGUAGE_4");
            fieldInfos[54] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_BOLD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_BOLD");
            fieldInfos[55] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_DOUBLE_WIDTH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_DOUBLE_WIDTH");
            fieldInfos[56] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_JUSTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_JUSTIFICATION");
            fieldInfos[57] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_RED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_RED");
            fieldInfos[58] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_REVERSE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_REVERSE");
            fieldInfos[59] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_hEADER_UNDERLINE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HEADER_UNDERLINE");
            fieldInfos[60] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_iNTERFACE_USED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INTERFACE_USED");
            fieldInfos[61] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_lEADING_SPACES", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LEADING_SPACES");
            fieldInfos[62] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mANAGE_CC_DEFAULT_FOR_CUSTOMER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MANAGE_CC_DEFAULT_FOR_CUSTOMER");
            fieldInfos[63] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mAX_NUMBER_YEAR_FOR_EXPIRY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MAX_NUMBER_YEAR_FOR_EXPIRY");
            fieldInfos[64] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_BOX_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_BOX_LANGUAGE_1");
            fieldInfos[65] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_BOX_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_BOX_LANGUAGE_2");
            fieldInfos[66] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_BOX_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_BOX_LANGUAGE_3");
            fieldInfos[67] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_BOX_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_BOX_LANGUAGE_4");
            fieldInfos[68] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_TO_CALL_PROVIDER_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_TO_CALL_PROVIDER_1");
            fieldInfos[69] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_TO_CALL_PROVIDER_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_TO_CALL_PROVIDER_2");
            fieldInfos[70] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mESSAGE_TO_CALL_PROVIDER_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MESSAGE_TO_CALL_PROVIDER_3");
            fieldInfos[71] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_mUST_MASK_NUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MUST_MASK_NUMBER");
            // _m_CARD_PRE_AUTOs, _m_CARD_TRXes at 73 and _rOOM_TYPEs at 85 are the only entries
            // with all three flags false. Their registered names keep the lowercase plural suffix,
            // as in M_CARD_PRE_AUTOs.
            fieldInfos[72] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_m_CARD_PRE_AUTOs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "M_CARD_PRE_AUTOs");
            fieldInfos[73] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_m_CARD_TRXes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "M_CARD_TRXes");
            fieldInfos[74] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nEXT_SEQUENCE_NUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NEXT_SEQUENCE_NUMBER");
            fieldInfos[75] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nUMBER_BLANKS_AFTER_COMPANY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_BLANKS_AFTER_COMPANY");
            fieldInfos[76] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nUMBER_BLANKS_AFTER_CREDIT_CARD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_BLANKS_AFTER_CREDIT_CARD");
            fieldInfos[77] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nUMBER_BLANKS_AFTER_FOOTER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_BLANKS_AFTER_FOOTER");
            fieldInfos[78] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nUMBER_BLANKS_AFTER_HEADER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_BLANKS_AFTER_HEADER");
            fieldInfos[79] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nUMBER_BLANKS_BEFORE_HEADER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_BLANKS_BEFORE_HEADER");
            fieldInfos[80] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_nUMBER_COPIES", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_COPIES");
            fieldInfos[81] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_pREAUTH_AMOUNT_PERCENTAGE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PREAUTH_AMOUNT_PERCENTAGE");
            fieldInfos[82] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_pREAUTH_CHARGE_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PREAUTH_CHARGE_TYPE");
            fieldInfos[83] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_pRINT_HEADER_AFTER_CUT_PAPER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PRINT_HEADER_AFTER_CUT_PAPER");
            fieldInfos[84] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_pROVIDER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PROVIDER");
            // _rOOM_TYPEs sits at index 85 by name order, between _pROVIDER and _sERVER_LIST.
            fieldInfos[85] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_rOOM_TYPEs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ROOM_TYPEs");
            fieldInfos[86] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_sERVER_LIST", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SERVER_LIST");
            fieldInfos[87] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_sIGNATURE_LANGUAGE_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SIGNATURE_LANGUAGE_1");
            fieldInfos[88] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_sIGNATURE_LANGUAGE_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SIGNATURE_LANGUAGE_2");
            fieldInfos[89] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_sIGNATURE_LANGUAGE_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SIGNATURE_LANGUAGE_3");
            fieldInfos[90] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_sIGNATURE_LANGUAGE_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SIGNATURE_LANGUAGE_4");
            fieldInfos[91] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_sITE_NAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SITE_NAME");
            fieldInfos[92] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_tELEPHONE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TELEPHONE");
            // Index 93 is the last and must stay below the 94 used for both the slot count and the
            // array size; a new field means raising both.
            fieldInfos[93] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.CFG_CREDIT_CARD).GetField("_uSE_LOCAL_DEBIT_RECEIPT_FORMAT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "USE_LOCAL_DEBIT_RECEIPT_FORMAT");
            // The key is registered as the base IntIdentity type itself. CFGINT derives from
            // IntIdentity with a (Type, int) constructor, but the type named here is IntIdentity.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // A null base type registers the class with no persistent parent, which matches an
            // inherited field count of zero.
            System.Type baseType = null;
            // Registration hands over the class, the key type, the field table, the base type and
            // this class's OpenAccessEnhancedCreateInstance as a method group. It comes after
            // every array entry is filled, so the registry receives a complete table.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.CFG_CREDIT_CARD), keyType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
        }
    }
}
