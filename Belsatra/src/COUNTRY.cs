/*
 * Maps a country record onto a Telerik OpenAccess persistent object with twelve stored fields,
 * identified by the COUNTRY1 string. The public virtual properties forward to static get/set
 * helpers. These helpers read or write the private fields directly when no state manager is
 * attached or the flags allow it. Otherwise they go through the attached StateManager, which can
 * fetch values that are not loaded yet and record changes. The state manager moves values in and
 * out by slot number through the ReplaceField and ProvideField switches, and the static
 * constructor registers the same slot order with PersistentClassesRegistry, so the slot numbers in
 * the switches, the registry array and every accessor must stay in step.
 */
using System;
using System.Reflection;

namespace Belsatra
{
    #region Enhanced by Telerik OpenAccess ORM
    
    /// <summary>
    /// Implements PersistenceCapable directly with no persistent base class, so every slot number
    /// in this class is offset by an inherited field count that stays zero.
    /// </summary>
    public class COUNTRY : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Private fields
        /// <summary>
        /// Slot 0, the key field. The StringIdentity is built from it and copied back into it, and
        /// its getter never asks the state manager whether it is loaded.
        /// </summary>
        private string _cOUNTRY1;
        /// <summary>
        /// Slot 3. The fields are declared in a different order from their slots, so always look up
        /// a field's slot in the switches rather than counting declarations.
        /// </summary>
        private string _hOTEL_DESCRIPTION_1;
        private string _hOTEL_DESCRIPTION_2;
        private string _hOTEL_DESCRIPTION_3;
        /// <summary>
        /// Nullable so a country without a prefix can hold null; the state manager moves it in slot
        /// 2 through the Nullable&lt;short&gt; overloads.
        /// </summary>
        private global::System.Nullable<short> _cOUNTRY_PREFIX;
        private string _tELEPHONE_PICTURE;
        private string _tELEPHONE_PICTURE_OVERRIDE;
        /// <summary>
        /// Slot 10. Date and time are kept as two separate Nullable&lt;DateTime&gt; values, and
        /// UPDATE_TIME sits in slot 11 with the same overloads.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _uPDATE_DATE;
        private global::System.Nullable<global::System.DateTime> _uPDATE_TIME;
        /// <summary>
        /// Slot 9, moved through the Nullable&lt;int&gt; overloads of the state manager.
        /// </summary>
        private global::System.Nullable<int> _uPDATE_BY;
        private string _cOUNTRY_CODE_SHORT;
        /// <summary>
        /// Declared last but registered as slot 6, because slots follow the alphabetical order of
        /// the column names passed to the registry.
        /// </summary>
        private string _pOSTAL_CODE_REGEX;
        #endregion
        #region Enhanced Methods
        #region Public for internal use
        /// <summary>
        /// Private, readonly and never assigned in this class, so it keeps its default of 0. Each
        /// slot computation adds it, which makes field number and slot index equal; for example
        /// field number 7 selects _tELEPHONE_PICTURE.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager assigns one. Being NonSerialized, it is
        /// null again after deserialization, so such a copy behaves as a plain object whose
        /// accessors use the fields directly.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Zero until OpenAccessEnhancedReplaceFlags copies a value from the state manager. Getters
        /// skip the state manager while it is zero or negative, and setters skip it only while it
        /// is exactly zero.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 12 in the static constructor and used there to size the registry array; it must
        /// match the twelve switch cases and OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region Protected
        /// <summary>
        /// Hidden from IntelliSense because it is called by the persistence runtime, not by
        /// application code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached instance, such as one just built with new COUNTRY(), reports false rather
            // than throwing.
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Like the other status queries, it answers false without a state manager and otherwise
        /// passes the question on with this object as the subject.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }
        
        /// <summary>
        /// False for a detached object even though it has never been stored, because only the state
        /// manager tracks newness.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// The fieldName argument is passed through unchanged, so its format is whatever the state
        /// manager expects.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
        }

        /// <summary>
        /// Returns false when detached, so a deleted object that later lost its state manager no
        /// longer reports itself deleted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Returns silently when detached, so marking a field dirty on a plain object has no effect
        /// and records nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must check before using the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Also null when detached; an attached object gets its id from the state manager, not from
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Virtual so the runtime can hand the object to another state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // When a manager is already attached, that manager decides what to install via
            // ReplacingStateManager. Only a detached object takes the argument as is, which is how
            // the NewInstance methods attach their first manager.
            if ((object)OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, stateManager);
            else OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Pulls one slot's value from the state manager into the matching private field.
        /// OpenAccessEnhancedReplaceFields calls it when values are loaded or refreshed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the field number to a local slot; with an inherited count of 0, field
            // number 2 lands in case 2 and fills _cOUNTRY_PREFIX.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // The case order must match the fieldInfos array in the static constructor and the
                // slot constants in the accessors, or loaded values land in the wrong field.
                case 0:
                    this._cOUNTRY1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 1:
                    this._cOUNTRY_CODE_SHORT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 2:
                    // Nullable slots use the generic overload with the exact underlying type; a
                    // mismatch with the registered field type would fail at run time.
                    this._cOUNTRY_PREFIX = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;               
                case 3:
                    this._hOTEL_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 4:
                    this._hOTEL_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 5:
                    this._hOTEL_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 6:
                    this._pOSTAL_CODE_REGEX = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 7:
                    this._tELEPHONE_PICTURE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 8:
                    this._tELEPHONE_PICTURE_OVERRIDE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;               
                case 9:
                    this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;               
                case 10:
                    this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;               
                case 11:
                    this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;               
                default:
                    // Any slot outside 0 to 11, such as 12 or -1, ends in this
                    // MemberAccessException.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current value of one private
        /// field to the state manager, for example so it can be written out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same offset and case order as the replace switch, so each number names the
            // same field in both directions.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUNTRY1);
                    break;               
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUNTRY_CODE_SHORT);
                    break;               
                case 2:
                    // Passes the raw field value, null included, rather than going through the
                    // property getter, so no lazy load is triggered while providing.
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cOUNTRY_PREFIX);
                    break;               
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1);
                    break;               
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_2);
                    break;               
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_3);
                    break;               
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pOSTAL_CODE_REGEX);
                    break;               
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tELEPHONE_PICTURE);
                    break;               
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tELEPHONE_PICTURE_OVERRIDE);
                    break;               
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    break;               
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    break;               
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    break;               
                default:
                    // Unknown slots throw here exactly as in the replace switch.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Gives the state manager a chance to act before this object is serialized; it does
        /// nothing when detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Copies the state manager's flags into OpenAccessEnhancedFlags, which the field accessors
        /// use to choose between direct access and the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // With no manager the flags keep their previous value, which is 0 on a fresh instance,
            // so the accessors go on using the fields directly.
            if ((object)this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Batch form of OpenAccessEnhancedReplaceField, applied in array order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // An empty array does nothing and a null array throws NullReferenceException. If an
            // entry is out of range the loop stops with an exception, and the fields before it
            // stay replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Batch form of OpenAccessEnhancedProvideField with the same order and failure behaviour
        /// as the replace loop.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        #endregion
        #region Construct and copy methods
		/// <summary>
		/// Factory handed to the registry as a CreateInstance delegate, letting the runtime create
		/// empty COUNTRY objects without reflection.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
            return new global::Belsatra.COUNTRY();
        }

        /// <summary>
        /// Runs once before the type is first used and registers the slot layout, identity type and
        /// factory with PersistentClassesRegistry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static COUNTRY()
        {
            // This count sizes the array below; adding a persistent field means raising it, adding
            // a case to both switches and updating OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 12;
            // Array index equals slot number, so entry i must describe the field that case i of
            // the switches reads and writes.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
                // Fields are found by their private name through reflection, so renaming a backing
                // field makes GetField return null for that entry. COUNTRY1 is the only entry with
                // the true, false, false pattern, and it is the field the identity key is read
                // from and written to.
                fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_cOUNTRY1", BindingFlags.NonPublic | BindingFlags.Instance ), true, false, false, "COUNTRY1");
                // The remaining eleven entries share the false, true, false pattern; the last
                // argument is the public property name for the slot.
                fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_cOUNTRY_CODE_SHORT", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "COUNTRY_CODE_SHORT");
                fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_cOUNTRY_PREFIX", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "COUNTRY_PREFIX");
                fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_hOTEL_DESCRIPTION_1", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "HOTEL_DESCRIPTION_1");
                fieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_hOTEL_DESCRIPTION_2", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "HOTEL_DESCRIPTION_2");
                fieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_hOTEL_DESCRIPTION_3", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "HOTEL_DESCRIPTION_3");
                // Slot 6 for the postal code pattern, matching case 6 in both switches and the
                // slot constant 6 in its accessors.
                fieldInfos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_pOSTAL_CODE_REGEX", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "POSTAL_CODE_REGEX");
                fieldInfos[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_tELEPHONE_PICTURE", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "TELEPHONE_PICTURE");
                fieldInfos[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_tELEPHONE_PICTURE_OVERRIDE", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "TELEPHONE_PICTURE_OVERRIDE");
                fieldInfos[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_uPDATE_BY", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "UPDATE_BY");
                fieldInfos[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_uPDATE_DATE", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "UPDATE_DATE");
                // Last entry, slot 11; a new field appended after it would become slot 12.
                fieldInfos[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(COUNTRY).GetField("_uPDATE_TIME", BindingFlags.NonPublic | BindingFlags.Instance ), false, true, false, "UPDATE_TIME");
                global::System.Type baseType = null; // there is no base type, as we extend PersistanceCapable
                // StringIdentity matches the single string key:
                // OpenAccessEnhancedNewObjectIdInstance builds one from _cOUNTRY1 and
                // OpenAccessEnhancedCopyKeyFieldsFromObjectId reads one back.
                global::System.Type IdentityClass =  typeof (global::Telerik.OpenAccess.RT.OID.StringIdentity);

                // Passes the type, its identity class, the slot table, the null base type and the
                // factory delegate in one call.
                global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(COUNTRY), IdentityClass, fieldInfos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// The runtime uses this to know how many slots the class has.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Evaluates to 12 + 0 = 12 here. The literal is written out separately from
            // OpenAccessEnhancedSlotCount, so both must be changed together.
            return 12 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Copying key fields into an id is not supported for this single-field string identity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
			// Throws on every call, so nothing should route key data into an id through this
			// method.
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Restores the key field from an object id; OpenAccessEnhancedNewInstance with an id
        /// relies on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
            // An id of any other type fails with InvalidCastException. A null id passes the cast
            // but then throws NullReferenceException at getKey.
            global::Telerik.OpenAccess.RT.OID.StringIdentity castId = (global::Telerik.OpenAccess.RT.OID.StringIdentity)id;
            // Writes the field directly, bypassing the COUNTRY1 setter, so no change is reported
            // to the state manager for the key.
            this._cOUNTRY1 = castId.getKey();
		}

        /// <summary>
        /// Builds the id from the raw _cOUNTRY1 field, so an object whose key is still null yields
        /// an id holding a null key.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(COUNTRY), _cOUNTRY1);
        }

        /// <summary>
        /// Builds an id for this type from a caller-supplied key string without touching any
        /// instance field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(COUNTRY), idString);
        }

        /// <summary>
        /// Creates a fresh COUNTRY bound to the given state manager and identified by the given id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            global::Belsatra.COUNTRY instance = new global::Belsatra.COUNTRY();
            // The manager must be attached first, because OpenAccessEnhancedReplaceFlags returns
            // early while no manager is present.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Copies the manager's flags so the accessors of the new instance route through it
            // when the flags are nonzero.
            instance.OpenAccessEnhancedReplaceFlags();
            // Fills only the key field; the other eleven slots stay at their defaults until the
            // state manager replaces them.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same construction without an id, so the key field stays null until it is set or loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::Belsatra.COUNTRY instance = new global::Belsatra.COUNTRY();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
        #region Field accessing

        /// <summary>
        /// The key getter reads the field directly with no flag or loaded check, because the key is
        /// filled from the id when the instance is created.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUNTRY1(COUNTRY owner)
        {
            return owner._cOUNTRY1;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUNTRY1(COUNTRY owner, string value)
        {
            // Unlike the other setters, this one ignores the flags: any attached manager receives
            // the change, old value included, through slot 0.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm != null)
                sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cOUNTRY1, value);
            else
                owner._cOUNTRY1 = value;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUNTRY_CODE_SHORT(COUNTRY owner)
        {
            // Shared getter pattern for the lazily loaded fields. Flags of zero or below mean the
            // field can be read as is.
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._cOUNTRY_CODE_SHORT;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // A nonzero flag value without a manager still falls back to the stored field.
            if ((object)sm == null)
                return owner._cOUNTRY_CODE_SHORT;
            int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
            // Slot 1 here; a field the manager reports as loaded is returned without another call.
            if (sm.IsLoaded(owner, slot))
                return owner._cOUNTRY_CODE_SHORT;
            // Only an unloaded field reaches the manager, which gets the current value and returns
            // the value to use.
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._cOUNTRY_CODE_SHORT);
        }
        /// <summary>
        /// Shared setter pattern: with flags of zero or no manager the value is stored directly.
        /// Otherwise the manager receives slot, old value and new value and is left to store it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUNTRY_CODE_SHORT(COUNTRY owner, string value)
        {
            // Checks not-equal-to-zero, unlike the getter's zero-or-below test, so negative flags
            // make writes go through the manager while reads use the field directly.
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cOUNTRY_CODE_SHORT, value);
                    return;
                }
            }
            // Reached on a detached or flagless object; no change is recorded anywhere.
            owner._cOUNTRY_CODE_SHORT = value;
        }
        /// <summary>
        /// Same getter pattern as COUNTRY_CODE_SHORT, for slot 2 with the Nullable&lt;short&gt;
        /// overload; a null prefix is a valid result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<short> OpenAccessEnhancedGet_cOUNTRY_PREFIX(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._cOUNTRY_PREFIX;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._cOUNTRY_PREFIX;
            int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._cOUNTRY_PREFIX;
            return sm.GetNullableField<short>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._cOUNTRY_PREFIX);
        }
        /// <summary>
        /// Same setter pattern for slot 2, passing old and new nullable values to the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUNTRY_PREFIX(COUNTRY owner, global::System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetNullableField<short>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cOUNTRY_PREFIX, value);
                    return;
                }
            }
            owner._cOUNTRY_PREFIX = value;
        }
        /// <summary>
        /// Getter for slot 3, following the same flags, manager and loaded checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._hOTEL_DESCRIPTION_1;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._hOTEL_DESCRIPTION_1;
            int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._hOTEL_DESCRIPTION_1;
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._hOTEL_DESCRIPTION_1);
        }
        /// <summary>
        /// Setter for slot 3; the slot literal must match case 3 in both switches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(COUNTRY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_1 = value;
        }
        /// <summary>
        /// Getter for slot 4 with the same checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._hOTEL_DESCRIPTION_2;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._hOTEL_DESCRIPTION_2;
            int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._hOTEL_DESCRIPTION_2;
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._hOTEL_DESCRIPTION_2);
        }
        /// <summary>
        /// Setter for slot 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(COUNTRY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_2 = value;
        }
        /// <summary>
        /// Getter for slot 5 with the same checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._hOTEL_DESCRIPTION_3;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._hOTEL_DESCRIPTION_3;
            int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._hOTEL_DESCRIPTION_3;
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._hOTEL_DESCRIPTION_3);
        }
        /// <summary>
        /// Setter for slot 5.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(COUNTRY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_3 = value;
        }
        /// <summary>
        /// Getter for slot 6. The value is returned as a plain string; nothing in this class
        /// compiles or checks it as a pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOSTAL_CODE_REGEX(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._pOSTAL_CODE_REGEX;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._pOSTAL_CODE_REGEX;
            int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._pOSTAL_CODE_REGEX;
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._pOSTAL_CODE_REGEX);
        }
        /// <summary>
        /// Setter for slot 6; an assigned string is stored or passed on without any format check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOSTAL_CODE_REGEX(COUNTRY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._pOSTAL_CODE_REGEX, value);
                    return;
                }
            }
            owner._pOSTAL_CODE_REGEX = value;
        }
        /// <summary>
        /// Getter for slot 7 with the same checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tELEPHONE_PICTURE(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._tELEPHONE_PICTURE;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._tELEPHONE_PICTURE;
            int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._tELEPHONE_PICTURE;
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._tELEPHONE_PICTURE);
        }
        /// <summary>
        /// Setter for slot 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEPHONE_PICTURE(COUNTRY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_PICTURE, value);
                    return;
                }
            }
            owner._tELEPHONE_PICTURE = value;
        }
        /// <summary>
        /// Getter for slot 8; this class applies no precedence between this field and
        /// TELEPHONE_PICTURE, it only stores both.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tELEPHONE_PICTURE_OVERRIDE(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._tELEPHONE_PICTURE_OVERRIDE;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._tELEPHONE_PICTURE_OVERRIDE;
            int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._tELEPHONE_PICTURE_OVERRIDE;
            return sm.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._tELEPHONE_PICTURE_OVERRIDE);
        }
        /// <summary>
        /// Setter for slot 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tELEPHONE_PICTURE_OVERRIDE(COUNTRY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_PICTURE_OVERRIDE, value);
                    return;
                }
            }
            owner._tELEPHONE_PICTURE_OVERRIDE = value;
        }
        /// <summary>
        /// Getter for slot 9 using the Nullable&lt;int&gt; overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._uPDATE_BY;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._uPDATE_BY;
            int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._uPDATE_BY;
            return sm.GetNullableField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._uPDATE_BY);
        }
        /// <summary>
        /// Setter for slot 9.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(COUNTRY owner, global::System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetNullableField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
                    return;
                }
            }
            owner._uPDATE_BY = value;
        }
        /// <summary>
        /// Getter for slot 10 using the Nullable&lt;DateTime&gt; overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._uPDATE_DATE;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._uPDATE_DATE;
            int slot = 10 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._uPDATE_DATE;
            return sm.GetNullableField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._uPDATE_DATE);
        }
        /// <summary>
        /// Setter for slot 10; no link to UPDATE_TIME is kept, so callers must set both values
        /// themselves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(COUNTRY owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetNullableField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
                    return;
                }
            }
            owner._uPDATE_DATE = value;
        }
        /// <summary>
        /// Getter for slot 11, the final slot, with the same checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(COUNTRY owner)
        {
            short flags = owner.OpenAccessEnhancedFlags;
            if (flags <= 0)
                return owner._uPDATE_TIME;
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((object)sm == null)
                return owner._uPDATE_TIME;
            int slot = 11 + OpenAccessEnhancedInheritedFieldCount;
            if (sm.IsLoaded(owner, slot))
                return owner._uPDATE_TIME;
            return sm.GetNullableField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._uPDATE_TIME);
        }
        /// <summary>
        /// Setter for slot 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(COUNTRY owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    sm.SetNullableField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
                    return;
                }
            }
            owner._uPDATE_TIME = value;
        }
        #endregion
        #endregion

        #region Original code

        #region Constructors
        /// <summary>
        /// Leaves every field at its default with no state manager and zero flags, so a new
        /// instance behaves as a plain object until the runtime attaches it.
        /// </summary>
        public COUNTRY()
        {
        }
        #endregion
		
		#region Fields

        /// <summary>
        /// Public face of the key; all properties are virtual and delegate to the static helpers so
        /// reads and writes pass through the state-manager logic.
        /// </summary>
        public virtual string COUNTRY1 { get { return OpenAccessEnhancedGet_cOUNTRY1(this); } set { OpenAccessEnhancedSet_cOUNTRY1(this, value); } }

        /// <summary>
        /// The three description properties map to slots 3, 4 and 5.
        /// </summary>
        public virtual string HOTEL_DESCRIPTION_1 { get { return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this); } set { OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value); } }

        public virtual string HOTEL_DESCRIPTION_2 { get { return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(this); } set { OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(this, value); } }

        public virtual string HOTEL_DESCRIPTION_3 { get { return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(this); } set { OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(this, value); } }

        /// <summary>
        /// Nullable, so reading it on a country without a prefix gives null instead of throwing.
        /// </summary>
        public virtual global::System.Nullable<short> COUNTRY_PREFIX { get { return OpenAccessEnhancedGet_cOUNTRY_PREFIX(this); } set { OpenAccessEnhancedSet_cOUNTRY_PREFIX(this, value); } }

        /// <summary>
        /// Slot 7; its override counterpart below is slot 8.
        /// </summary>
        public virtual string TELEPHONE_PICTURE { get { return OpenAccessEnhancedGet_tELEPHONE_PICTURE(this); } set { OpenAccessEnhancedSet_tELEPHONE_PICTURE(this, value); } }

        public virtual string TELEPHONE_PICTURE_OVERRIDE { get { return OpenAccessEnhancedGet_tELEPHONE_PICTURE_OVERRIDE(this); } set { OpenAccessEnhancedSet_tELEPHONE_PICTURE_OVERRIDE(this, value); } }

        /// <summary>
        /// UPDATE_DATE and UPDATE_TIME are independent nullable values in slots 10 and 11.
        /// </summary>
        public virtual global::System.Nullable<global::System.DateTime> UPDATE_DATE { get { return OpenAccessEnhancedGet_uPDATE_DATE(this); } set { OpenAccessEnhancedSet_uPDATE_DATE(this, value); } }

        public virtual global::System.Nullable<global::System.DateTime> UPDATE_TIME { get { return OpenAccessEnhancedGet_uPDATE_TIME(this); } set { OpenAccessEnhancedSet_uPDATE_TIME(this, value); } }

        /// <summary>
        /// Slot 9, a nullable integer.
        /// </summary>
        public virtual global::System.Nullable<int> UPDATE_BY { get { return OpenAccessEnhancedGet_uPDATE_BY(this); } set { OpenAccessEnhancedSet_uPDATE_BY(this, value); } }

        /// <summary>
        /// Slot 1, declared here after the update properties even though its slot comes right after
        /// the key.
        /// </summary>
        public virtual string COUNTRY_CODE_SHORT { get { return OpenAccessEnhancedGet_cOUNTRY_CODE_SHORT(this); } set { OpenAccessEnhancedSet_cOUNTRY_CODE_SHORT(this, value); } }

        /// <summary>
        /// Slot 6; the property order in this region does not reflect slot order either.
        /// </summary>
        public virtual string POSTAL_CODE_REGEX { get { return OpenAccessEnhancedGet_pOSTAL_CODE_REGEX(this); } set { OpenAccessEnhancedSet_pOSTAL_CODE_REGEX(this, value); } }
		#endregion
        #endregion
    }
    #endregion
}
