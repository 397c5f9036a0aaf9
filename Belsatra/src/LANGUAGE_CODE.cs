/*
 * Holds one persisted record with a string key and three string name values, wired into the
 * Telerik OpenAccess runtime so that a state manager can track, load and replace its fields. The
 * public properties route every read and write through static accessor methods. These go to the
 * private fields directly while the object has no state manager, and otherwise let the manager
 * intercept loads and record changes. The static constructor registers the class, its four field
 * slots and a StringIdentity key type with the persistent classes registry, together with a
 * factory for new instances. To bring an object under management, the runtime attaches a manager,
 * copies the flags and the key, then moves field values in and out by slot number.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Belsatra
{
    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can drive the object. Local slots 0
    /// to 3, each offset by OpenAccessEnhancedInheritedFieldCount, name LANGUAGE_CODE1, NAME_1,
    /// NAME_2 and NAME_3 in that order. Every accessor, switch and registry entry below must keep
    /// that order.
    /// </summary>
    public class LANGUAGE_CODE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key value: the string that OpenAccessEnhancedNewObjectIdInstance wraps in a
        /// StringIdentity and that OpenAccessEnhancedCopyKeyFieldsFromObjectId fills back in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _lANGUAGE_CODE1;
        
        /// <summary>
        /// Backing store for NAME_1, slot 1; the NAME_2 and NAME_3 fields that follow are slots 2
        /// and 3 and are accessed the same way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nAME_1;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nAME_2;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nAME_3;
        
        /// <summary>
        /// Offset added to every local slot number before the state manager is called. Nothing in
        /// this class assigns it, so it keeps the default 0 and the local slots 0 to 3 are also the
        /// absolute field numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is transient, in which case every query helper returns false or
        /// null and MakeDirty does nothing. NonSerialized keeps the live manager out of serialized
        /// copies.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. The name getters
        /// consult the manager only when this value is above zero, and the name setters whenever it
        /// is not zero.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 4 in the static constructor, one slot per persisted field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The getter reads the key straight from the backing field without asking the manager
        /// whether it is loaded. The setter hands the change to the manager whenever one is
        /// attached, regardless of the flags.
        /// </summary>
        public virtual string LANGUAGE_CODE1
        {
            get
            {
                return OpenAccessEnhancedGet_lANGUAGE_CODE1(this);
            }
            set
            {
                OpenAccessEnhancedSet_lANGUAGE_CODE1(this, value);
            }
        }
        
        /// <summary>
        /// Reads may be served by the state manager and writes may be recorded as changes. The
        /// exact conditions are in OpenAccessEnhancedGet_nAME_1 and OpenAccessEnhancedSet_nAME_1,
        /// and NAME_2 and NAME_3 follow the same pattern.
        /// </summary>
        public virtual string NAME_1
        {
            get
            {
                return OpenAccessEnhancedGet_nAME_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_nAME_1(this, value);
            }
        }
        
        public virtual string NAME_2
        {
            get
            {
                return OpenAccessEnhancedGet_nAME_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_nAME_2(this, value);
            }
        }
        
        public virtual string NAME_3
        {
            get
            {
                return OpenAccessEnhancedGet_nAME_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_nAME_3(this, value);
            }
        }
        
        /// <summary>
        /// Also used by OpenAccessEnhancedCreateInstance and both NewInstance overloads. It leaves
        /// the state manager null, so a fresh object stays transient until the runtime attaches
        /// one.
        /// </summary>
        public LANGUAGE_CODE()
        {
        }
        
        /// <summary>
        /// The five Is* queries share one rule: a detached object answers false instead of
        /// throwing, and only an attached manager is asked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed through unchanged; this class does not check that it names one of
        /// its four fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Without a state manager the call is silently ignored, so marking a detached object dirty
        /// has no later effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached object, so callers must check the result before using it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_lANGUAGE_CODE1(LANGUAGE_CODE owner)
        {
            return owner._lANGUAGE_CODE1;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lANGUAGE_CODE1(LANGUAGE_CODE owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // With a manager attached, the manager receives the slot number, the old value and the
            // new value, and decides what to store. Unlike the NAME setters, the flags are not
            // checked here.
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._lANGUAGE_CODE1, value);
            }
            else
            {
                // Detached object: plain assignment, with nothing tracked.
                owner._lANGUAGE_CODE1 = value;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nAME_1(LANGUAGE_CODE owner)
        {
            // Lazy-load path. For example, with flags 1, a manager attached and slot 1 not yet
            // loaded, the value comes from GetStringField. With flags 0 or below, no manager, or
            // the slot already loaded, the backing field is returned as it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Absolute field number is local slot 1 plus the inherited offset, which gives
                    // 1 while the offset is 0.
                    System.Int32 fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._nAME_1);
                    }
                }
            }
            return owner._nAME_1;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nAME_1(LANGUAGE_CODE owner, string value)
        {
            // Uses != 0 where the getter uses > 0, so a negative flag value still sends writes to
            // the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._nAME_1, value);
                    // Returning here skips the assignment below, so the backing field changes only
                    // if the manager writes it back.
                    return;
                }
            }
            owner._nAME_1 = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nAME_2(LANGUAGE_CODE owner)
        {
            // Same lazy-load rule as OpenAccessEnhancedGet_nAME_1, applied to slot 2.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    System.Int32 fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._nAME_2);
                    }
                }
            }
            return owner._nAME_2;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nAME_2(LANGUAGE_CODE owner, string value)
        {
            // Same write routing as OpenAccessEnhancedSet_nAME_1, applied to slot 2.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._nAME_2, value);
                    return;
                }
            }
            owner._nAME_2 = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nAME_3(LANGUAGE_CODE owner)
        {
            // Same lazy-load rule as OpenAccessEnhancedGet_nAME_1, applied to slot 3.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    System.Int32 fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._nAME_3);
                    }
                }
            }
            return owner._nAME_3;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nAME_3(LANGUAGE_CODE owner, string value)
        {
            // Same write routing as OpenAccessEnhancedSet_nAME_1, applied to slot 3.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._nAME_3, value);
                    return;
                }
            }
            owner._nAME_3 = value;
        }
        #region Auto generated OpenAccess code
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An attached manager is asked through ReplacingStateManager what the new manager
            // should be, and its answer is stored. A detached object simply takes the given
            // manager, which may be null.
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Pulls one value from the manager into the matching backing field. Subtracting the
            // inherited offset turns the absolute number into a local slot: with offset 0, field
            // number 2 lands in case 2 and sets _nAME_2.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    {
                        _lANGUAGE_CODE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case 1:
                    {
                        _nAME_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case 2:
                    {
                        _nAME_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case 3:
                    {
                        _nAME_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                // Any number outside the four local slots throws MemberAccessException instead of
                // being ignored.
                default:
                    {
                        throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                    }
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The opposite direction to OpenAccessEnhancedReplaceField: the current backing value
            // of one slot is pushed to the manager, read directly with no lazy-load check.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _lANGUAGE_CODE1);
                        break;
                    }
                case 1:
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nAME_1);
                        break;
                    }
                case 2:
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nAME_2);
                        break;
                    }
                case 3:
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nAME_3);
                        break;
                    }
                // Same out-of-range rule as in OpenAccessEnhancedReplaceField.
                default:
                    {
                        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                    }
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // An attached manager gets to act on the object before it is serialized; a detached
            // object is serialized as it is.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Does nothing when detached, so the flags keep their previous value, which is 0 for a
            // new object.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Replaces the fields in array order. A null array throws, and a bad number throws
            // only after the earlier entries have already been replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same per-element behaviour as OpenAccessEnhancedReplaceFields, sending values out
            // instead of in.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry by the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new LANGUAGE_CODE();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static LANGUAGE_CODE()
        {
            // Runs once, before the class is first used. The field info array must list the fields
            // in slot order 0 to 3, so that the numbers used by the accessors and switches match
            // the registry.
            OpenAccessEnhancedSlotCount = 4;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegistryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0 + 4];
            // Slot 0, the key field; its flag arguments differ from those of the three name fields
            // that follow.
            OpenAccessEnhancedRegistryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.LANGUAGE_CODE).GetField("_lANGUAGE_CODE1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "LANGUAGE_CODE1");
            OpenAccessEnhancedRegistryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.LANGUAGE_CODE).GetField("_nAME_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NAME_1");
            OpenAccessEnhancedRegistryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.LANGUAGE_CODE).GetField("_nAME_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NAME_2");
            OpenAccessEnhancedRegistryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.LANGUAGE_CODE).GetField("_nAME_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NAME_3");
            System.Type OpenAccessEnhancedExtentType = null;
            // StringIdentity matches the single string key that the object id methods below read
            // and write.
            System.Type OpenAccessEnhancedIdentityType = typeof(Telerik.OpenAccess.RT.OID.StringIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.LANGUAGE_CODE), OpenAccessEnhancedIdentityType, OpenAccessEnhancedRegistryFieldInfos, OpenAccessEnhancedExtentType, OpenAccessEnhancedCreateInstance);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total field count seen by the runtime: 4 local slots plus the inherited count, which
            // gives 4 while that count is 0.
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws: the key is a single string field, so an identity is built with
            // OpenAccessEnhancedNewObjectIdInstance rather than filled in.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The cast throws InvalidCastException for any identity that is not a StringIdentity,
            // and a null id throws when getKey is called.
            Telerik.OpenAccess.RT.OID.StringIdentity fieldId = (Telerik.OpenAccess.RT.OID.StringIdentity)id;
            // Writes the key directly into the backing field, bypassing the state manager.
            _lANGUAGE_CODE1 = fieldId.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from the current key, so an object whose LANGUAGE_CODE1 was
            // never set yields a null key.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(LANGUAGE_CODE), _lANGUAGE_CODE1);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
        {
            // Builds an identity from the caller's string without reading or changing this
            // object's fields.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(LANGUAGE_CODE), idString);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            LANGUAGE_CODE ret = new LANGUAGE_CODE();
            // Order matters: the manager must be attached first because
            // OpenAccessEnhancedReplaceFlags does nothing without one. The key is copied last,
            // straight into the backing field.
            ret.OpenAccessEnhancedReplaceStateManager(stateManager);
            ret.OpenAccessEnhancedReplaceFlags();
            ret.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, except that no key is copied, so the key field
            // stays null.
            LANGUAGE_CODE ret = new LANGUAGE_CODE();
            ret.OpenAccessEnhancedReplaceStateManager(stateManager);
            ret.OpenAccessEnhancedReplaceFlags();
            return ret;
        }
        #endregion
    }
}
