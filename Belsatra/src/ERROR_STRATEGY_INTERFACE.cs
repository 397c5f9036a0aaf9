/*
 * Maps one row of the ERROR_STRATEGY_INTERFACE table to an object whose seven persistent fields
 * are read and written through static accessor pairs. These accessors defer to an attached state
 * manager and otherwise use the private backing fields, so an instance with no manager attached
 * behaves like a plain record. The static constructor registers the seven fields, their slot order
 * and an integer identity keyed on RECORD_NO with the persistent-class registry. The state manager
 * then moves values in and out by slot number through ReplaceField, ProvideField and the
 * NewInstance methods. Validate, ValidateInsert and ValidateUpdate use RECORD_NO and IsModified to
 * decide whether an instance may be inserted or updated.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System.Reflection;
using System.ComponentModel;

namespace Belsatra
{
    /// <summary>
    /// A class representing the ERROR_STRATEGY_INTERFACE database table.
    /// </summary>
    public class ERROR_STRATEGY_INTERFACE : global::Belsatra.IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key column, slot 6; its getter reads this field directly, and it is also copied into and
        /// out of the integer object id.
        /// </summary>
        private int _rECORD_NO;

        /// <summary>
        /// Slot 3. It is kept apart from the ERROR_STRATEGy reference in slot 4, and setting one
        /// here does not change the other.
        /// </summary>
        private int _eRROR_STRATEGY_RECORD_NO;

        /// <summary>
        /// Slot 5, an ordinary int column handled by the typed int accessors.
        /// </summary>
        private int _pROTOCOL;

        /// <summary>
        /// Slot 0, the first entry in the registry array built by the static constructor.
        /// </summary>
        private int _cREATED_BY;

        /// <summary>
        /// Slot 1. It is stored as a full DateTime, separate from the slot 2 field below.
        /// </summary>
        private System.DateTime _cREATED_DATE;

        /// <summary>
        /// Slot 2, also a full DateTime with its own accessor pair.
        /// </summary>
        private System.DateTime _cREATED_TIME;

        /// <summary>
        /// Reference field, slot 4. Its accessors use GetObjectField and SetObjectField instead of
        /// the typed int and DateTime calls, and they skip the flags check that the other fields
        /// use.
        /// </summary>
        private global::Belsatra.ERROR_STRATEGy _eRROR_STRATEGy;
        
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceStateManager. Null means no manager is attached, so
        /// every accessor falls back to the private fields and the status queries return false or
        /// null. NonSerialized keeps it out of serialized copies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerialized()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. The primitive getters
        /// consult the manager only when this is positive, and the primitive setters only when it
        /// is non-zero. At 0, a new instance's value, reads and writes of those fields go straight
        /// to the private fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Assigned 7 in the static constructor, one per registered field. Nothing else in this
        /// class reads it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Never assigned in this class, so it keeps its default of 0. Every global slot number
        /// used below therefore equals the local index 0 to 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// The no-arg constructor
        /// </summary>
        public ERROR_STRATEGY_INTERFACE()
        {
            // A new instance starts unmodified. No property setter here changes IsModified, so
            // callers must set it for ValidateUpdate to accept an edit.
            this.IsModified = false;
        }

        /// <summary>
        /// Plain auto-property with no link to the state manager's dirty tracking; ValidateUpdate
        /// is its only reader here.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Not listed in the registry array, so this value is neither loaded nor saved with the
        /// row.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// A method for validating the current instance before insert or update.
        /// </summary>
        public bool Validate()
        {
            // Only a negative RECORD_NO fails. Zero passes, which lets ValidateInsert accept a row
            // that has no key yet.
            if (RECORD_NO < 0 )
            {
                return false;
            }
            return true;
        }

        public bool ValidateUpdate()
        {
            // All three conditions must hold. For example, IsModified true with RECORD_NO 12 gives
            // true. RECORD_NO 0 (not yet inserted) gives false, -3 (fails Validate) gives false,
            // and any unmodified instance gives false.
            if (IsModified && RECORD_NO != 0 && Validate())
            {
                return true;
            }
            return false;
        }

        public bool ValidateInsert()
        {
            // RECORD_NO 0 marks a row for insert, and Validate returns true for 0, so the result
            // is true. Any other key, including a negative one, returns false without throwing.
            if (RECORD_NO == 0)
            {
                if (Validate())
                    return true;
                else
                    throw new Exception("Some fields are incorrect, can't insert ERROR_STRATEGY_INTERFACE object.");
            }
            return false;
        }

        /// <summary>
        /// Reads bypass the state manager entirely, while writes go through it whenever one is
        /// attached, whatever the flags.
        /// </summary>
        public virtual int RECORD_NO
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// Each property here only forwards to its static accessor pair, which lets the state
        /// manager intercept access by slot number. The properties are virtual and hold no logic of
        /// their own.
        /// </summary>
        public virtual int ERROR_STRATEGY_RECORD_NO
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_eRROR_STRATEGY_RECORD_NO(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_eRROR_STRATEGY_RECORD_NO(this, value);
            }
        }

        public virtual int PROTOCOL
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_pROTOCOL(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_pROTOCOL(this, value);
            }
        }
        
        public virtual int CREATED_BY
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_cREATED_BY(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }
        
        public virtual System.DateTime CREATED_DATE
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_cREATED_DATE(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }
        
        public virtual System.DateTime CREATED_TIME
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_cREATED_TIME(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Navigation to the related ERROR_STRATEGy object. Reads and writes go through the
        /// object-field calls on slot 4 and cast results back to ERROR_STRATEGy.
        /// </summary>
        public virtual global::Belsatra.ERROR_STRATEGy ERROR_STRATEGy
        {
            get
            {
                return global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedGet_eRROR_STRATEGy(this);
            }
            set
            {
                global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedSet_eRROR_STRATEGy(this, value);
            }
        }
        
        /// <summary>
        /// Each status query in this group returns false when no state manager is attached;
        /// otherwise it passes this instance to the manager and returns its answer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed through unchanged to the state manager, which decides how it maps to
        /// a slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// With no state manager the call does nothing, so marking a detached instance dirty has no
        /// effect and raises no error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null, not an exception, when detached, so callers must check the result before
        /// using it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Also returns null when detached; an attached manager supplies the id, which for this
        /// type is the IntIdentity registered in the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cREATED_BY(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            // With positive flags and an attached manager, the manager may supply the value for an
            // unloaded slot, receiving the current field as a fallback. In every other case the
            // private field is returned as is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Global slot number = local index + inherited count, here 0 + 0 = 0. The same
                    // formula is used in the setter and in the switch cases.
                    int mappedIndex = 0 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot already has its value in the field, so only an unloaded slot
                    // sends the read to the state manager.
                    if (stateManager.IsLoaded(owner, mappedIndex) == false)
                        return stateManager.GetField<int>(owner, mappedIndex, owner._cREATED_BY);
                }
            }
            return owner._cREATED_BY;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, int value)
        {
            // With non-zero flags and an attached manager, SetField receives the old and new value
            // and the method returns; this setter then leaves the field write to the manager.
            // Otherwise the field is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 0 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
            owner._cREATED_BY = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_cREATED_DATE(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 1 + 0 = 1, the second registry entry.
                    int mappedIndex = 1 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
                    if (stateManager.IsLoaded(owner, mappedIndex) == false)
                        return stateManager.GetField<System.DateTime>(owner, mappedIndex, owner._cREATED_DATE);
                }
            }
            return owner._cREATED_DATE;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old value is passed alongside the new one so the state manager sees both
                    // for slot 1.
                    stateManager.SetField(owner, 1 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
            owner._cREATED_DATE = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_cREATED_TIME(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 2 + 0 = 2, matching case 2 in ReplaceField and ProvideField.
                    int mappedIndex = 2 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
                    if (stateManager.IsLoaded(owner, mappedIndex) == false)
                        return stateManager.GetField<System.DateTime>(owner, mappedIndex, owner._cREATED_TIME);
                }
            }
            return owner._cREATED_TIME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 2 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
            owner._cREATED_TIME = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_eRROR_STRATEGY_RECORD_NO(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 3 + 0 = 3, the fourth registry entry.
                    int mappedIndex = 3 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
                    if (stateManager.IsLoaded(owner, mappedIndex) == false)
                        return stateManager.GetField<int>(owner, mappedIndex, owner._eRROR_STRATEGY_RECORD_NO);
                }
            }
            return owner._eRROR_STRATEGY_RECORD_NO;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eRROR_STRATEGY_RECORD_NO(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // As with the other primitive setters, an attached manager with non-zero flags
                    // takes over the write of slot 3.
                    stateManager.SetField(owner, 3 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._eRROR_STRATEGY_RECORD_NO, value);
                    return;
                }
            }
            owner._eRROR_STRATEGY_RECORD_NO = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Belsatra.ERROR_STRATEGy OpenAccessEnhancedGet_eRROR_STRATEGy(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            // Unlike the primitive getters there is no flags check: whenever a manager is attached
            // and slot 4 is not loaded, the manager is asked.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int mappedIndex = 4 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
                if (stateManager.IsLoaded(owner, mappedIndex) == false)
                    return (global::Belsatra.ERROR_STRATEGy)stateManager.GetObjectField(owner, mappedIndex, owner._eRROR_STRATEGy);
            }
            return owner._eRROR_STRATEGy;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_eRROR_STRATEGy(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, global::Belsatra.ERROR_STRATEGy value)
        {
            // Writes likewise go to SetObjectField whenever a state manager exists, regardless of
            // the flags. The private field is set only when detached.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 4 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._eRROR_STRATEGy, value);
                return;
            }
            owner._eRROR_STRATEGy = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_pROTOCOL(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 5 + 0 = 5, the sixth registry entry.
                    int mappedIndex = 5 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
                    if (stateManager.IsLoaded(owner, mappedIndex) == false)
                        return stateManager.GetField<int>(owner, mappedIndex, owner._pROTOCOL);
                }
            }
            return owner._pROTOCOL;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROTOCOL(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 5 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._pROTOCOL, value);
                    return;
                }
            }
            owner._pROTOCOL = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(global::Belsatra.ERROR_STRATEGY_INTERFACE owner)
        {
            // Returns the field with no state-manager lookup. The key is always the in-memory
            // value, filled by the setter, ReplaceField or CopyKeyFieldsFromObjectId.
            return owner._rECORD_NO;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(global::Belsatra.ERROR_STRATEGY_INTERFACE owner, int value)
        {
            // No flags check: an attached manager receives every key change for slot 6 (6 + 0),
            // and the field is written here only when detached.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField(owner, 6 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            owner._rECORD_NO = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // If a manager is already attached, the replacement goes through its
            // ReplacingStateManager, and whatever that returns is stored. Only an instance with no
            // manager takes the argument directly.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the global slot number into this class's local
            // index. With the count at 0, fieldNumber 4 selects the ERROR_STRATEGy case.
            switch(fieldNumber - global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // ReplacingField pulls this slot's value from the state manager and writes it
                    // straight into the field, bypassing the setter, so no SetField call is made.
                    _cREATED_BY = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    _cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 2:
                    _cREATED_TIME = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 3:
                    _eRROR_STRATEGY_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                    // The object-typed call returns an untyped object, so it is cast to
                    // ERROR_STRATEGy before storing.
                    _eRROR_STRATEGy = (global::Belsatra.ERROR_STRATEGy)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    _pROTOCOL = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    // This and CopyKeyFieldsFromObjectId are the two places in this class where
                    // the key field is filled from the state manager or an id.
                    _rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    // Any local index outside 0 to 6 throws, so a slot numbering that disagrees
                    // with this class fails at once instead of touching the wrong field.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Reverse of ReplaceField: pushes the current field value for the slot to the state
            // manager, using the object-typed call only for slot 4.
            switch(fieldNumber - global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._cREATED_BY);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._cREATED_DATE);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._cREATED_TIME);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._eRROR_STRATEGY_RECORD_NO);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._eRROR_STRATEGy);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._pROTOCOL);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._rECORD_NO);
                    break;
                default:
                    // Same range rule as ReplaceField: anything outside 0 to 6 throws.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // A detached instance has nothing to prepare, so the call returns without work.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            // Refreshes the cached flags that the primitive accessors test. NewInstance calls this
            // right after attaching a manager, so later reads and writes see the manager's flags.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Numbers are handled in array order by ReplaceField. A bad number throws partway
            // through, leaving earlier slots already replaced; a null array throws before any slot
            // is touched.
            for (int i = 0 ; i < fieldNumbers.Length ; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same order and partial-failure behavior as ReplaceFields, but values flow out to the
            // state manager.
            for (int i = 0 ; i < fieldNumbers.Length ; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Given to the registry as its CreateInstance delegate in the static constructor; it
            // returns a detached, unmodified instance.
            return new global::Belsatra.ERROR_STRATEGY_INTERFACE();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ERROR_STRATEGY_INTERFACE()
        {
            // Seven slots, one for each entry in fieldsInfo below.
            OpenAccessEnhancedSlotCount = 7;

            // Each entry's array position is that field's slot number, matching the indexes in the
            // accessors and in the ReplaceField and ProvideField switches. Adding, removing or
            // reordering a field means changing all of them together. Each entry finds its private
            // field by name through reflection, so a renamed field whose string is not updated
            // makes GetField return null.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
            {
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_eRROR_STRATEGY_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ERROR_STRATEGY_RECORD_NO"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_eRROR_STRATEGy", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ERROR_STRATEGy"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_pROTOCOL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PROTOCOL"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO"),
            };

            // No persistent base class, which is consistent with the inherited field count staying
            // 0.
            global::System.Type baseType = null;
        
            // A single integer identity, built from _rECORD_NO and copied back into it; RECORD_NO
            // is the only entry above whose first flag is true.
            global::System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);

            // Runs once, before the first instance is created or a static member is used, so the
            // type is registered before the state manager creates instances through the delegate.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE), identityType, fieldsInfo, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 7 + 0 = 7 managed fields, matching the slot count and the seven switch cases.
            return 7 + global::Belsatra.ERROR_STRATEGY_INTERFACE.OpenAccessEnhancedInheritedFieldCount;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Always throws. With a single integer key, the key flows only from the id into the
            // object, through CopyKeyFieldsFromObjectId.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The id must be an IntIdentity, or the cast throws InvalidCastException. The key is
            // written straight to the field rather than through the setter, so the state manager
            // gets no SetField call.
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _rECORD_NO = oid.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the current in-memory key. For example, an instance whose RECORD_NO was
            // never set yields an id with key 0.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE), _rECORD_NO);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Turning idString into a key is left entirely to IntIdentity.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.ERROR_STRATEGY_INTERFACE), idString);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Order matters. The manager is attached first so ReplaceFlags has something to read,
            // and the key is then copied straight into the field.
            global::Belsatra.ERROR_STRATEGY_INTERFACE result = new global::Belsatra.ERROR_STRATEGY_INTERFACE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
			
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            
            return result;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above, but no id is applied, so RECORD_NO stays at 0, the
            // default for a new instance.
            global::Belsatra.ERROR_STRATEGY_INTERFACE result = new global::Belsatra.ERROR_STRATEGY_INTERFACE();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
			
            return result;
        }
    }
}
