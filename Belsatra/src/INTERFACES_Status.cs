/*
 * Holds six values, RECORD_NO, INTERFACE_NUMBER, HOTEL_NO, CURRENT_STATUS, CREATED_DATE and
 * CREATED_TIME, as a persistent class managed by the Telerik OpenAccess runtime. Each public
 * property forwards to a static get/set pair. That pair either works on the private backing field
 * directly or, when a state manager is attached and the flags call for it, hands the read or write
 * to that manager under the field's slot number. The static constructor registers the six backing
 * fields in slot order with the persistent-classes registry, along with an integer identity type
 * and a factory. The runtime then uses the ReplaceField, ProvideField, identity and NewInstance
 * members to move values and keys in and out of the object. An instance made with new has no state
 * manager, so every accessor uses its backing field and every status query answers false or null
 * until a manager is attached.
 */
#pragma warning disable 1591

namespace Belsatra {
	
	public class INTERFACES_Status : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot 5 and the object's key: this is the value wrapped into IntIdentity and copied back
		/// out of it, and its getter never consults the state manager.
		/// </summary>
		private int _rECORD_NO;
		/// <summary>
		/// Slot numbers come from the order of the static constructor's registry array, not from
		/// declaration order: CREATED_DATE is 0, CREATED_TIME 1, CURRENT_STATUS 2, HOTEL_NO 3 and
		/// INTERFACE_NUMBER 4.
		/// </summary>
		private int _iNTERFACE_NUMBER;
		private int _hOTEL_NO;
		private int _cURRENT_STATUS;
		private System.DateTime _cREATED_DATE;
		private System.DateTime _cREATED_TIME;
		
		/// <summary>
		/// Offset added to every slot to form an absolute field number. Nothing in this class
		/// assigns it, so it keeps its default of 0; for example CURRENT_STATUS has field number 2
		/// + 0 = 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Manager attached by the runtime. Because it is [NonSerialized], a serialized copy comes
		/// back without one, so that copy's accessors read and write the backing fields directly.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Set from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the manager only
		/// when this is positive, while setters do so whenever it is non-zero, so both use the
		/// backing field only at 0. It is also not serialized, so a deserialized copy starts at 0.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Set to 6 by the static constructor, matching the six registered fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Each property is virtual and only forwards to its static OpenAccessEnhancedGet_/Set_
		/// pair, so any change to how a value is read or stored belongs in that pair.
		/// </summary>
		public virtual int RECORD_NO {
			get { return OpenAccessEnhancedGet_rECORD_NO(this); }
			set { OpenAccessEnhancedSet_rECORD_NO(this, value); }
		}
		
		public virtual int INTERFACE_NUMBER {
			get { return OpenAccessEnhancedGet_iNTERFACE_NUMBER(this); }
			set { OpenAccessEnhancedSet_iNTERFACE_NUMBER(this, value); }
		}
		
		public virtual int HOTEL_NO {
			get { return OpenAccessEnhancedGet_hOTEL_NO(this); }
			set { OpenAccessEnhancedSet_hOTEL_NO(this, value); }
		}
		
		public virtual int CURRENT_STATUS {
			get { return OpenAccessEnhancedGet_cURRENT_STATUS(this); }
			set { OpenAccessEnhancedSet_cURRENT_STATUS(this, value); }
		}
		
		public virtual System.DateTime CREATED_DATE {
			get { return OpenAccessEnhancedGet_cREATED_DATE(this); }
			set { OpenAccessEnhancedSet_cREATED_DATE(this, value); }
		}
		
		public virtual System.DateTime CREATED_TIME {
			get { return OpenAccessEnhancedGet_cREATED_TIME(this); }
			set { OpenAccessEnhancedSet_cREATED_TIME(this, value); }
		}
		
		/// <summary>
		/// Leaves every field at its default with no manager attached. The registry factory and
		/// both NewInstance overloads build their instances through this constructor.
		/// </summary>
		public INTERFACES_Status() {
		}
		
		/// <summary>
		/// These status queries answer false, or null for the manager and the id, while no state
		/// manager is attached; otherwise they pass this object to the manager and return its
		/// answer unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// fieldName goes to the manager as given. A detached object is never reported dirty,
		/// whatever has been assigned to it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Does nothing on a detached object, so marking a field dirty takes effect only after the
		/// runtime has attached a manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		/// <summary>
		/// Reads slot 1 (1 + 0). The manager is asked only when the flags are positive, a manager
		/// is attached and the field is not yet loaded. GetField receives the current backing
		/// value, and its result is returned without being stored here. In every other case,
		/// including a detached object or an already loaded field, _cREATED_TIME is returned as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGet_cREATED_TIME(Belsatra.INTERFACES_Status owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldNumber = 1 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) {
						return stateManager.GetField<System.DateTime>(owner, fieldNumber, owner._cREATED_TIME);
					}
				}
			}
			return owner._cREATED_TIME;
		}
		
		/// <summary>
		/// Writes slot 1. With non-zero flags and an attached manager, SetField receives the field
		/// number, the current value and the new one, and the method returns without touching
		/// _cREATED_TIME, so any update of the backing field rests with the manager. Otherwise the
		/// value goes straight into the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_TIME(Belsatra.INTERFACES_Status owner, System.DateTime value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<System.DateTime>(owner, 1 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
					return;
				}
			}
			owner._cREATED_TIME = value;
		}
		
		/// <summary>
		/// Same lazy-read rule as the CREATED_TIME getter, for slot 2 typed int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cURRENT_STATUS(Belsatra.INTERFACES_Status owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldNumber = 2 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) {
						return stateManager.GetField<int>(owner, fieldNumber, owner._cURRENT_STATUS);
					}
				}
			}
			return owner._cURRENT_STATUS;
		}
		
		/// <summary>
		/// Same write rule as the CREATED_TIME setter, for slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cURRENT_STATUS(Belsatra.INTERFACES_Status owner, int value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<int>(owner, 2 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount, owner._cURRENT_STATUS, value);
					return;
				}
			}
			owner._cURRENT_STATUS = value;
		}
		
		/// <summary>
		/// Lazy read of slot 0; with the offset at 0, the manager sees field number 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGet_cREATED_DATE(Belsatra.INTERFACES_Status owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldNumber = 0 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) {
						return stateManager.GetField<System.DateTime>(owner, fieldNumber, owner._cREATED_DATE);
					}
				}
			}
			return owner._cREATED_DATE;
		}
		
		/// <summary>
		/// Write rule as above, for slot 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cREATED_DATE(Belsatra.INTERFACES_Status owner, System.DateTime value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<System.DateTime>(owner, 0 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
					return;
				}
			}
			owner._cREATED_DATE = value;
		}
		
		/// <summary>
		/// Lazy read of slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_hOTEL_NO(Belsatra.INTERFACES_Status owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldNumber = 3 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) {
						return stateManager.GetField<int>(owner, fieldNumber, owner._hOTEL_NO);
					}
				}
			}
			return owner._hOTEL_NO;
		}
		
		/// <summary>
		/// Write rule as above, for slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_NO(Belsatra.INTERFACES_Status owner, int value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<int>(owner, 3 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value);
					return;
				}
			}
			owner._hOTEL_NO = value;
		}
		
		/// <summary>
		/// Lazy read of slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_iNTERFACE_NUMBER(Belsatra.INTERFACES_Status owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int fieldNumber = 4 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) {
						return stateManager.GetField<int>(owner, fieldNumber, owner._iNTERFACE_NUMBER);
					}
				}
			}
			return owner._iNTERFACE_NUMBER;
		}
		
		/// <summary>
		/// Write rule as above, for slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iNTERFACE_NUMBER(Belsatra.INTERFACES_Status owner, int value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<int>(owner, 4 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACE_NUMBER, value);
					return;
				}
			}
			owner._iNTERFACE_NUMBER = value;
		}
		
		/// <summary>
		/// Unlike the other five getters, this one returns the field whatever the flags or manager
		/// state, so the key is never fetched through the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.INTERFACES_Status owner) {
			return owner._rECORD_NO;
		}
		
		/// <summary>
		/// Ignores the flags: any attached manager receives the write for slot 5 (5 + 0) and the
		/// backing field is left to it. Only a detached object stores the value directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.INTERFACES_Status owner, int value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetField<int>(owner, 5 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}
		
		/// <summary>
		/// If a manager is already attached, the current manager decides, through
		/// ReplacingStateManager, which manager the object keeps, and its return value is stored. A
		/// detached object takes the given manager as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the manager into its backing field. Subtracting the inherited
		/// offset gives the slot, e.g. field 3 - 0 = 3 loads _hOTEL_NO. A manager must be attached,
		/// and any slot outside 0 to 5 throws MemberAccessException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			switch (fieldNumber - Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount) {
				case 0: this._cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber); break;
				case 1: this._cREATED_TIME = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber); break;
				case 2: this._cURRENT_STATUS = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				case 3: this._hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				case 4: this._iNTERFACE_NUMBER = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				case 5: this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Mirror of ReplaceField: hands the raw backing value of the given slot to the manager,
		/// bypassing the property accessors. A manager must be attached, and any slot outside 0 to
		/// 5 throws.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount) {
				case 0: this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._cREATED_DATE); break;
				case 1: this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._cREATED_TIME); break;
				case 2: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cURRENT_STATUS); break;
				case 3: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._hOTEL_NO); break;
				case 4: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._iNTERFACE_NUMBER); break;
				case 5: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO); break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// No-op when detached; otherwise forwards this object to the manager's PreSerialize.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		/// <summary>
		/// Refreshes the flags that decide whether accessors route through the manager. A detached
		/// object keeps its current flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		/// <summary>
		/// Replaces fields in array order through OpenAccessEnhancedReplaceField; an empty array
		/// does nothing, and the array must not be null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			for (int i = 0; i < fieldNumbers.Length; i++) {
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		/// <summary>
		/// Provides fields in array order, with the same empty and null rules as
		/// OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			for (int i = 0; i < fieldNumbers.Length; i++) {
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		/// <summary>
		/// Factory passed to the registry in the static constructor; it returns a detached instance
		/// with default values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new INTERFACES_Status();
		}
		/// <summary>
		/// Runs once before the type is first used and registers it. The index of each
		/// RegistryFieldInfo is that field's slot, so this order must agree with the switch cases
		/// and the numbers used in the accessors. Backing fields are found by name through
		/// reflection, so renaming one without updating its string makes GetField return null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static INTERFACES_Status() {
			OpenAccessEnhancedSlotCount = 6;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			registryFieldsInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.INTERFACES_Status).GetField("_cREATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
			registryFieldsInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.INTERFACES_Status).GetField("_cREATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
			registryFieldsInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.INTERFACES_Status).GetField("_cURRENT_STATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CURRENT_STATUS");
			registryFieldsInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.INTERFACES_Status).GetField("_hOTEL_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_NO");
			registryFieldsInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.INTERFACES_Status).GetField("_iNTERFACE_NUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INTERFACE_NUMBER");
			// RECORD_NO alone is registered with the flag pattern true, false, false; it is also
			// the only field the identity methods below read or write.
			registryFieldsInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.INTERFACES_Status).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
			// A null superType registers the class with no persistent base type.
			System.Type superType = null;
			// Object ids are IntIdentity values wrapping the int in _rECORD_NO.
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
				typeof(Belsatra.INTERFACES_Status), 
				idType, 
				registryFieldsInfo, 
				superType,
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Belsatra.INTERFACES_Status.OpenAccessEnhancedCreateInstance));
		}
		/// <summary>
		/// Returns 6 + 0 = 6, one per registered slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 6 + Belsatra.INTERFACES_Status.OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Always throws. With this single-field IntIdentity key, key values are only copied from
		/// an id into the object, never the other way here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
		    throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		/// <summary>
		/// Casts the id to IntIdentity, so any other id type raises InvalidCastException. The key
		/// is written straight into _rECORD_NO, bypassing the setter, so the manager's SetField is
		/// not called for it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
			Telerik.OpenAccess.RT.OID.IntIdentity ci = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = ci.getKey();
		}
		/// <summary>
		/// Builds an id from the current _rECORD_NO; an instance still at its defaults yields key
		/// 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
		    return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.INTERFACES_Status), _rECORD_NO); 
		}
		/// <summary>
		/// Builds an id for this type from a key given as an object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(object key) {
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.INTERFACES_Status), key, "");
		}
		/// <summary>
		/// Builds an id for this type from an id in string form.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.INTERFACES_Status), idString);
		}

		
		/// <summary>
		/// Order matters: the manager is attached before ReplaceFlags, which does nothing on a
		/// detached object, and the key is copied last, so an id that is not an IntIdentity fails
		/// only after the first two steps.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			Belsatra.INTERFACES_Status instance = new INTERFACES_Status();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		/// <summary>
		/// Same steps as the overload above except the key copy, so RECORD_NO stays 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			Belsatra.INTERFACES_Status instance = new INTERFACES_Status();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
	
}
