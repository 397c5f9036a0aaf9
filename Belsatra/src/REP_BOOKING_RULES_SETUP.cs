/*
 * Maps one persistent record of ten columns onto a class whose public properties send reads and
 * writes through the Telerik OpenAccess state manager once an object is attached to one, and use
 * plain private fields otherwise. Each column has a fixed slot number, 0 to 9 in alphabetical
 * order of the backing field names, plus OpenAccessEnhancedInheritedFieldCount. The static getter
 * and setter pairs, OpenAccessEnhancedReplaceField, OpenAccessEnhancedProvideField and the
 * registry array built in the static constructor all use this same numbering, so all of them must
 * stay in step. The static constructor registers the type, its slot layout, an integer identity
 * type and a factory with the OpenAccess registry. The state manager creates attached instances
 * through OpenAccessEnhancedNewInstance, which sets the manager, then the flags, then the key, and
 * then moves field values in and out through the provide and replace methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Belsatra
{
    public partial class REP_BOOKING_RULES_SETUP : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
    #region Begin Telerik generated code

        /// <summary>
        /// Key column at slot 5. It is the only column read without consulting the state manager,
        /// and the only one copied into and out of the IntIdentity object id.
        /// </summary>
        private int _rECORD_NO;
        /// <summary>
        /// Slot 2. Like every column except RECORD_NO it is nullable, so a missing value is held as
        /// null rather than as 0.
        /// </summary>
        private System.Nullable<int> _oRIGIN;
        /// <summary>
        /// Slot 3 and the only reference-typed column, so it goes through the string-specific state
        /// manager calls instead of the generic nullable ones.
        /// </summary>
        private string _pARENT_LINK;
        private System.Nullable<short> _pARENT_TYPE;
        /// <summary>
        /// Slot 7. START_DATE and END_DATE (slot 1) are independent columns, and nothing in this
        /// class checks their order.
        /// </summary>
        private System.Nullable<System.DateTime> _sTART_DATE;
        private System.Nullable<System.DateTime> _eND_DATE;
        /// <summary>
        /// UPDATE_DATE (slot 8) and UPDATE_TIME (slot 9) are two separate DateTime columns, and
        /// nothing in this class fills either of them in.
        /// </summary>
        private System.Nullable<System.DateTime> _uPDATE_DATE;
        private System.Nullable<System.DateTime> _uPDATE_TIME;
        private System.Nullable<short> _rEP_STATUS;
        /// <summary>
        /// Slot 0, because slots follow the alphabetical order of the backing field names. That is
        /// why it comes first in every switch and in the registry array, even though it is declared
        /// last.
        /// </summary>
        private System.Nullable<short> _eFFECTIVE_NIGHTS_BITMAP;

        /// <summary>
        /// Offset added to every local slot number. It is never assigned, so it stays 0 and the
        /// local numbers 0 to 9 are also the absolute slot numbers, which matches the null
        /// superclass passed at registration.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Manager that tracks loading, dirtiness and persistence for this object; it is null while
        /// the object is transient. NonSerialized means a serialized copy arrives with no manager
        /// and behaves as a plain object.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. Getters consult the manager only when this
        /// is greater than zero, and setters whenever it is nonzero. At 0 (the default, and the
        /// value after deserialization) every access reads or writes the private fields directly.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Int16 OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 10 in the static constructor. This equals the number of persistent columns, and
        /// equals OpenAccessEnhancedGetManagedFieldCount while the inherited count is 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Each virtual property delegates to its static OpenAccessEnhancedGet and Set helper. An
        /// override must still call those helpers, or the state manager stops seeing reads and
        /// writes of that column.
        /// </summary>
        public virtual int RECORD_NO
        {
            get { return OpenAccessEnhancedGet_rECORD_NO(this); }
            set { OpenAccessEnhancedSet_rECORD_NO(this, value); }
        }

        public virtual System.Nullable<int> ORIGIN
        {
            get { return OpenAccessEnhancedGet_oRIGIN(this); }
            set { OpenAccessEnhancedSet_oRIGIN(this, value); }
        }

        /// <summary>
        /// Null and any text are handed on unchanged; no validation of the value happens in this
        /// class.
        /// </summary>
        public virtual string PARENT_LINK
        {
            get { return OpenAccessEnhancedGet_pARENT_LINK(this); }
            set { OpenAccessEnhancedSet_pARENT_LINK(this, value); }
        }

        public virtual System.Nullable<short> PARENT_TYPE
        {
            get { return OpenAccessEnhancedGet_pARENT_TYPE(this); }
            set { OpenAccessEnhancedSet_pARENT_TYPE(this, value); }
        }

        public virtual System.Nullable<System.DateTime> START_DATE
        {
            get { return OpenAccessEnhancedGet_sTART_DATE(this); }
            set { OpenAccessEnhancedSet_sTART_DATE(this, value); }
        }

        public virtual System.Nullable<System.DateTime> END_DATE
        {
            get { return OpenAccessEnhancedGet_eND_DATE(this); }
            set { OpenAccessEnhancedSet_eND_DATE(this, value); }
        }

        public virtual System.Nullable<System.DateTime> UPDATE_DATE
        {
            get { return OpenAccessEnhancedGet_uPDATE_DATE(this); }
            set { OpenAccessEnhancedSet_uPDATE_DATE(this, value); }
        }

        public virtual System.Nullable<System.DateTime> UPDATE_TIME
        {
            get { return OpenAccessEnhancedGet_uPDATE_TIME(this); }
            set { OpenAccessEnhancedSet_uPDATE_TIME(this, value); }
        }

        public virtual System.Nullable<short> REP_STATUS
        {
            get { return OpenAccessEnhancedGet_rEP_STATUS(this); }
            set { OpenAccessEnhancedSet_rEP_STATUS(this, value); }
        }

        /// <summary>
        /// Stored and passed around as one nullable short; this class never tests or sets single
        /// bits of it.
        /// </summary>
        public virtual System.Nullable<short> EFFECTIVE_NIGHTS_BITMAP
        {
            get { return OpenAccessEnhancedGet_eFFECTIVE_NIGHTS_BITMAP(this); }
            set { OpenAccessEnhancedSet_eFFECTIVE_NIGHTS_BITMAP(this, value); }
        }

        /// <summary>
        /// Instantiates a new REP_BOOKING_RULES_SETUP instance.
        /// </summary>
        public REP_BOOKING_RULES_SETUP()
        {
        }

        /// <summary>
        /// The status queries below answer false when no state manager is attached. A freshly
        /// constructed, never-attached instance therefore reports not persistent, not
        /// transactional, not new, not dirty and not deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if(this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if(this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if(this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed straight to the manager; this method does not check it against the
        /// ten column names.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if(this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if(this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Asks the state manager to flag the named field as changed. With no manager the call
        /// returns without recording anything.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if(this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null rather than throwing when detached, so callers must null-check the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// A detached object returns no id here even if RECORD_NO was set, because the id comes
        /// only from the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Read pattern shared by the nullable getters. The manager is asked only when the flags
        /// are positive, a manager is attached and the slot is not yet loaded; in every other case
        /// the private field is returned as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_eFFECTIVE_NIGHTS_BITMAP(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            // The flags are checked before the manager, so objects with flags of zero or below
            // never reach IsLoaded.
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Local slot 0 plus the inherited offset gives 0 + 0 = 0, the same number used
                    // in case 0 of the replace and provide switches.
                    int fieldNumber = (int)0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        // The current field value is passed along with the slot. Whatever the
                        // manager returns goes straight back to the caller and is not stored in
                        // the field by this method.
                        return stateManager.GetNullableField<short>(instance, fieldNumber, instance._eFFECTIVE_NIGHTS_BITMAP);
                    }
                }
            }
            // Reached for a detached object, for flags of zero or less, or when the slot is
            // already loaded.
            return instance._eFFECTIVE_NIGHTS_BITMAP;
        }

        /// <summary>
        /// Write pattern shared by the nullable setters. With nonzero flags and an attached
        /// manager, the old and new values both go to SetNullableField; otherwise the value is
        /// stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eFFECTIVE_NIGHTS_BITMAP(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<short> value)
        {
            // Uses != where the getter uses >. Negative flags therefore still send writes through
            // the manager while reads of the same field stay local.
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 0 + 0 = 0. Both the current field value and the new value are handed to
                    // the manager in one call.
                    stateManager.SetNullableField<short>(instance, (int)0 + OpenAccessEnhancedInheritedFieldCount, instance._eFFECTIVE_NIGHTS_BITMAP, value);
                    // After delegating, this method leaves _eFFECTIVE_NIGHTS_BITMAP unchanged; any
                    // update of the field itself comes from the state manager.
                    return;
                }
            }
            instance._eFFECTIVE_NIGHTS_BITMAP = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eND_DATE(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Local slot 1. END_DATE sorts right after EFFECTIVE_NIGHTS_BITMAP by backing
                    // field name.
                    int fieldNumber = (int)1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<System.DateTime>(instance, fieldNumber, instance._eND_DATE);
                    }
                }
            }
            return instance._eND_DATE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eND_DATE(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(instance, (int)1 + OpenAccessEnhancedInheritedFieldCount, instance._eND_DATE, value);
                    return;
                }
            }
            instance._eND_DATE = value;
        }

        /// <summary>
        /// ORIGIN, slot 2, is the only nullable int column, so it uses the int form of the nullable
        /// calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_oRIGIN(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<int>(instance, fieldNumber, instance._oRIGIN);
                    }
                }
            }
            return instance._oRIGIN;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oRIGIN(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<int> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(instance, (int)2 + OpenAccessEnhancedInheritedFieldCount, instance._oRIGIN, value);
                    return;
                }
            }
            instance._oRIGIN = value;
        }

        /// <summary>
        /// Follows the nullable read pattern but calls GetStringField, because string is a
        /// reference type and cannot go through the Nullable-based call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pARENT_LINK(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetStringField(instance, fieldNumber, instance._pARENT_LINK);
                    }
                }
            }
            return instance._pARENT_LINK;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pARENT_LINK(Belsatra.REP_BOOKING_RULES_SETUP instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // String setter for slot 3. It passes the old and new text together, in the
                    // same way as the nullable setters.
                    stateManager.SetStringField(instance, (int)3 + OpenAccessEnhancedInheritedFieldCount, instance._pARENT_LINK, value);
                    return;
                }
            }
            instance._pARENT_LINK = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_pARENT_TYPE(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<short>(instance, fieldNumber, instance._pARENT_TYPE);
                    }
                }
            }
            return instance._pARENT_TYPE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pARENT_TYPE(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<short> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<short>(instance, (int)4 + OpenAccessEnhancedInheritedFieldCount, instance._pARENT_TYPE, value);
                    return;
                }
            }
            instance._pARENT_TYPE = value;
        }

        /// <summary>
        /// Unlike the other getters, this one never consults the flags or the state manager. The
        /// key is always read straight from the private field, which is filled by
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId, by case 5 of OpenAccessEnhancedReplaceField
        /// or by the detached setter path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            return instance._rECORD_NO;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.REP_BOOKING_RULES_SETUP instance, int value)
        {
            // The key setter ignores the flags. Whenever a manager is attached, the write goes
            // through SetField<int>, the non-nullable variant, for slot 5 + 0 = 5.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(instance, (int)5 + OpenAccessEnhancedInheritedFieldCount, instance._rECORD_NO, value);
                return;
            }
            // Only a detached object gets its key written directly here.
            instance._rECORD_NO = value;
        }

        /// <summary>
        /// REP_STATUS is slot 6 and PARENT_TYPE is slot 4, both nullable shorts. Swapping their
        /// slot numbers would still compile but would read and write the wrong column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_rEP_STATUS(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<short>(instance, fieldNumber, instance._rEP_STATUS);
                    }
                }
            }
            return instance._rEP_STATUS;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEP_STATUS(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<short> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<short>(instance, (int)6 + OpenAccessEnhancedInheritedFieldCount, instance._rEP_STATUS, value);
                    return;
                }
            }
            instance._rEP_STATUS = value;
        }

        /// <summary>
        /// START_DATE sits at slot 7, after RECORD_NO and REP_STATUS, because slot order comes from
        /// the backing field names and not from declaration order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTART_DATE(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<System.DateTime>(instance, fieldNumber, instance._sTART_DATE);
                    }
                }
            }
            return instance._sTART_DATE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sTART_DATE(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(instance, (int)7 + OpenAccessEnhancedInheritedFieldCount, instance._sTART_DATE, value);
                    return;
                }
            }
            instance._sTART_DATE = value;
        }

        /// <summary>
        /// UPDATE_DATE (slot 8) and UPDATE_TIME (slot 9) share a type. Each must keep its own slot
        /// number in its getter, its setter and both switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<System.DateTime>(instance, fieldNumber, instance._uPDATE_DATE);
                    }
                }
            }
            return instance._uPDATE_DATE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(instance, (int)8 + OpenAccessEnhancedInheritedFieldCount, instance._uPDATE_DATE, value);
                    return;
                }
            }
            instance._uPDATE_DATE = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(Belsatra.REP_BOOKING_RULES_SETUP instance)
        {
            if (instance.OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = (int)9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(instance, fieldNumber))
                    {
                        return stateManager.GetNullableField<System.DateTime>(instance, fieldNumber, instance._uPDATE_TIME);
                    }
                }
            }
            return instance._uPDATE_TIME;
        }

        /// <summary>
        /// Last slot, 9; any slot number above this is rejected by the switches below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(Belsatra.REP_BOOKING_RULES_SETUP instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(instance, (int)9 + OpenAccessEnhancedInheritedFieldCount, instance._uPDATE_TIME, value);
                    return;
                }
            }
            instance._uPDATE_TIME = value;
        }

        /// <summary>
        /// Called to attach, swap or detach the manager. An existing manager is asked through
        /// ReplacingStateManager for the value to store, so the current manager decides the
        /// outcome; a detached object simply takes the manager passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one value from the state manager into the matching private field. The absolute
        /// slot is turned back into a local one by subtracting the inherited offset: with an offset
        /// of 0, slot 7 lands in case 7 and sets _sTART_DATE. There is no null check on the
        /// manager, so calling this while detached throws NullReferenceException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // The Replacing call always matches the field type: nullable for the value
                // columns, string for PARENT_LINK in case 3, and plain ReplacingField<int> for the
                // key in case 5.
                case 0:
                    {
                        this._eFFECTIVE_NIGHTS_BITMAP = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    }
                case 1:
                    {
                        this._eND_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    }
                case 2:
                    {
                        this._oRIGIN = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                        break;
                    }
                case 3:
                    {
                        this._pARENT_LINK = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case 4:
                    {
                        this._pARENT_TYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    }
                case 5:
                    {
                        // Writes the key field directly, as
                        // OpenAccessEnhancedCopyKeyFieldsFromObjectId does, without going through
                        // the key setter.
                        this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                        break;
                    }
                case 6:
                    {
                        this._rEP_STATUS = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                        break;
                    }
                case 7:
                    {
                        this._sTART_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    }
                case 8:
                    {
                        this._uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    }
                case 9:
                    {
                        this._uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                        break;
                    }
                // Any slot outside 0 to 9, such as 10 or -1, ends here with a
                // MemberAccessException. The field name is added to the message for every slot
                // except -1.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=" + fieldNumber + "" + (fieldNumber == -1 ? "" : ", field=" + OpenAccessEnhancedGetMemberName(fieldNumber)) + ")");
            }
            return;
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: it pushes the current private value of one
        /// slot to the state manager, using the same slot-to-field mapping and the same missing
        /// null check on the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._eFFECTIVE_NIGHTS_BITMAP);
                        break;
                    }
                case 1:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eND_DATE);
                        break;
                    }
                case 2:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._oRIGIN);
                        break;
                    }
                case 3:
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pARENT_LINK);
                        break;
                    }
                case 4:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pARENT_TYPE);
                        break;
                    }
                case 5:
                    {
                        // The key is provided with ProvidedField<int> because _rECORD_NO is not
                        // nullable.
                        OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                        break;
                    }
                case 6:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._rEP_STATUS);
                        break;
                    }
                case 7:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._sTART_DATE);
                        break;
                    }
                case 8:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                        break;
                    }
                case 9:
                    {
                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                        break;
                    }
                default:
                    // Same rejection rule and message format as the replace switch, with
                    // provideField naming the operation.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=" + fieldNumber + "" + (fieldNumber == -1 ? "" : ", field=" + OpenAccessEnhancedGetMemberName(fieldNumber)) + ")");
            }
            return;
        }

        /// <summary>
        /// Lets an attached manager prepare the object before it is serialized; detached objects
        /// are serialized as they are.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if(this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the flags from the manager. The flags decide whether getters and setters
        /// involve the manager at all, so this has to run after a manager is attached. With no
        /// manager, the flags keep their current value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if(this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing and a null array
        /// throws NullReferenceException. An invalid slot throws part-way through, leaving the
        /// earlier slots already replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but pushes values
        /// to the manager instead of pulling them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate. It yields a detached
        /// instance with no manager and flags of 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Belsatra.REP_BOOKING_RULES_SETUP();
        }

        /// <summary>
        /// Runs once for the type before its first use and registers the persistent layout. The
        /// array index equals the local slot number, so the order of these ten entries must match
        /// the switch cases and the numbers in the getters and setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static REP_BOOKING_RULES_SETUP()
        {
            OpenAccessEnhancedSlotCount = 10;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
            // Each entry looks up the private field by its exact name through reflection. If a
            // backing field is renamed without updating its string here, GetField returns null for
            // that entry.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_eFFECTIVE_NIGHTS_BITMAP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EFFECTIVE_NIGHTS_BITMAP");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_eND_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "END_DATE");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_oRIGIN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ORIGIN");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_pARENT_LINK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PARENT_LINK");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_pARENT_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PARENT_TYPE");
            // The key entry is the only one registered with the boolean pattern true, false, false
            // instead of false, true, false.
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            registryFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_rEP_STATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_STATUS");
            registryFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_sTART_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "START_DATE");
            registryFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
            registryFieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.REP_BOOKING_RULES_SETUP).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
            // No persistent base class, which is consistent with the inherited field count of 0.
            Type superClass = null;
            // The identity is a single int, which matches _rECORD_NO and the IntIdentity casts and
            // constructions below.
            Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (REP_BOOKING_RULES_SETUP), oidType, registryFieldInfos, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(REP_BOOKING_RULES_SETUP.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 10 + 0 = 10 slots, the same as OpenAccessEnhancedSlotCount.
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Always throws; the key is never copied into a supplied id. Ids for this type are built
        /// by OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any id that is not an IntIdentity, and a null
        /// id makes getKey throw NullReferenceException. The key goes straight into the field,
        /// bypassing the setter and so the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._rECORD_NO = oid.getKey();
        }

        /// <summary>
        /// Builds an id from the current key. An object whose RECORD_NO was never set gets key 0,
        /// the int default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.REP_BOOKING_RULES_SETUP), this._rECORD_NO);
        }

        /// <summary>
        /// Parsing the text into a key is left to the IntIdentity constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(String stringRepresentation)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.REP_BOOKING_RULES_SETUP), stringRepresentation);
        }

        /// <summary>
        /// Creates an attached instance for a known id, and the order matters.
        /// OpenAccessEnhancedReplaceFlags reads from the manager, so the manager must be set first.
        /// The key is copied last, straight into the field, so it is not reported to the manager as
        /// a write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Belsatra.REP_BOOKING_RULES_SETUP instance = new Belsatra.REP_BOOKING_RULES_SETUP();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but without an id, so RECORD_NO stays 0 until it is set or
        /// replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Belsatra.REP_BOOKING_RULES_SETUP instance = new Belsatra.REP_BOOKING_RULES_SETUP();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
    #endregion

    }

}
