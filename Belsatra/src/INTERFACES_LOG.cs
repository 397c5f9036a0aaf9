/*
 * Maps one interfaces-log row to an object with an integer key, RECORD_NO, and four other columns:
 * INTERFACE_NUMBER, STOP_DATE, STOP_TIME and WORKSTATION. Each public property reads and writes
 * through a static accessor that checks the attached OpenAccess state manager, which may load a
 * field that is not yet loaded or take over a write; otherwise the accessor uses the private
 * backing field directly. The static constructor registers the five fields with
 * PersistentClassesRegistry in a fixed slot order. The accessors, ReplaceField and ProvideField
 * all use that same slot numbering. Once a state manager is attached through ReplaceStateManager,
 * it calls ReplaceField(s) to push values into the object and ProvideField(s) to pull them out.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;

namespace Belsatra
{
	
	///<summary>
	///Log of all interfaces with other systems
	///</summary>
	public class INTERFACES_LOG : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region OpenAccess Weaving Methods

		//This field is only usable after weaving
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		//Contains the persistence flags
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Int16 OpenAccessEnhancedFlags;

		//Indicates that this class is a belonging to class
		//Otherwise it indicates the depth of this class in the inheritance 
		//chaing starting from the first contraint
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly Int32 OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set to 5 by the static constructor, after registration, to match the number of
		/// registered slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly Int32 OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Returns false for an object with no state manager attached, such as one made with new
		/// and not yet handed to the runtime; otherwise the state manager answers. The status
		/// queries below use the same null fallback.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent(){
			if(this.OpenAccessEnhancedStateManager == null)
				return false;
			else 
				return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional(){
			if(this.OpenAccessEnhancedStateManager == null)
				return false;
			else 
				return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew(){
			if(this.OpenAccessEnhancedStateManager == null)
				return false;
			else 
				return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed to the state manager unchanged; with no state manager attached,
		/// every field reads as clean.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(String fieldName){
			if(this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted(){
			if(this.OpenAccessEnhancedStateManager == null)
				return false;
			else
				return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// With no state manager the call is silently ignored, so marking a field dirty on a
		/// detached object has no effect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(String fieldName){
			if(this.OpenAccessEnhancedStateManager == null)
				return;
			else
				this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null while detached, so callers must handle a missing manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager(){
			if(this.OpenAccessEnhancedStateManager == null)
				return null;
			else
				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Also returns null while detached; for an attached object the identity comes from the
		/// state manager, not from NewObjectIdInstance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId(){
			if(this.OpenAccessEnhancedStateManager == null)
				return null;
			else
				return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		
		
		/// <summary>
		/// Called by the registered factory and by both NewInstance overloads; all fields keep
		/// their defaults so the state manager can fill them in.
		/// </summary>
		public INTERFACES_LOG()
		{
		}
		
		/// <summary>
		/// Slot 0 read path. The value comes from GetField, which is given the current backing
		/// value, only when the flags are positive, a state manager is attached and slot 0 is not
		/// yet loaded; in every other case the backing field is returned as it stands.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_iNTERFACE_NUMBER(INTERFACES_LOG owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// OpenAccessEnhancedInheritedFieldCount is never assigned in this class, so it
					// stays 0 and the index here is 0.
					int index = 0 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, index))
						return sm.GetField<int>(owner, index, owner._iNTERFACE_NUMBER);
				}
			}
			return owner._iNTERFACE_NUMBER;
		}
		
		/// <summary>
		/// Slot 0 write path. With nonzero flags and a state manager attached, the old and new
		/// values go to SetField and the method returns without writing the backing field itself;
		/// otherwise the value is stored directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iNTERFACE_NUMBER(INTERFACES_LOG owner, int value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetField<int>(owner, 0 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACE_NUMBER, value);
					return;
				}
			}
			owner._iNTERFACE_NUMBER = value;
		}
		
		/// <summary>
		/// Unlike the other getters, the key is read straight from the backing field without asking
		/// the state manager, so it never triggers a load; CopyKeyFieldsFromObjectId fills it from
		/// the object id when an instance is created.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(INTERFACES_LOG owner)
		{
				return owner._rECORD_NO;
		}
		
		/// <summary>
		/// The key setter skips the flags test: whenever a state manager is attached, writes to
		/// slot 1 go through SetField; only a detached object stores the value directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(INTERFACES_LOG owner, int value)
		{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetField<int>(owner, 1 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
					return;
				}
				owner._rECORD_NO = value;
		}
		
		/// <summary>
		/// Slot 2 follows the same load-on-read pattern as INTERFACE_NUMBER but uses the nullable
		/// variant, so null is a valid loaded value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime? OpenAccessEnhancedGet_sTOP_DATE(INTERFACES_LOG owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int index = 2 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._sTOP_DATE);
				}
			}
			return owner._sTOP_DATE;
		}
		
		/// <summary>
		/// Nullable write for slot 2; a null is handed to the state manager like any other value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTOP_DATE(INTERFACES_LOG owner, System.DateTime? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 2 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount, owner._sTOP_DATE, value);
					return;
				}
			}
			owner._sTOP_DATE = value;
		}
		
		/// <summary>
		/// Slot 3, with the same nullable load-on-read pattern as STOP_DATE.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime? OpenAccessEnhancedGet_sTOP_TIME(INTERFACES_LOG owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int index = 3 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, index))
						return sm.GetNullableField<System.DateTime>(owner, index, owner._sTOP_TIME);
				}
			}
			return owner._sTOP_TIME;
		}
		
		/// <summary>
		/// Nullable write for slot 3, with the same routing as the STOP_DATE setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTOP_TIME(INTERFACES_LOG owner, System.DateTime? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 3 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount, owner._sTOP_TIME, value);
					return;
				}
			}
			owner._sTOP_TIME = value;
		}
		
		/// <summary>
		/// Slot 4 uses the string-specific state-manager calls; on the direct path the backing
		/// string, including null, is returned as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_wORKSTATION(INTERFACES_LOG owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int index = 4 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, index))
						return sm.GetStringField(owner, index, owner._wORKSTATION);
				}
			}
			return owner._wORKSTATION;
		}
		
		/// <summary>
		/// String write for slot 4; on the direct path a null is stored unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wORKSTATION(INTERFACES_LOG owner, System.String value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 4 + INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount, owner._wORKSTATION, value);
					return;
				}
			}
			owner._wORKSTATION = value;
		}
		
		/// <summary>
		/// On first attach the given manager is stored directly. Once one is attached, the current
		/// manager decides through ReplacingStateManager what gets stored, so the result may differ
		/// from the argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if(this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Pulls one value from the state manager into a backing field. Slot numbers follow the
		/// registration array in the static constructor, not the order the fields are declared in.
		/// For example, with an inherited count of 0, fieldNumber 3 hits case 3 and fills
		/// _sTOP_TIME. Any number outside 0 to 4 after the offset throws MemberAccessException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch(fieldNumber - INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._iNTERFACE_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					this._sTOP_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 3:
					this._sTOP_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 4:
					this._wORKSTATION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Mirror of ReplaceField: hands the current backing value of one slot to the state manager
		/// with the same numbering. Change these two switches, the accessors' indexes and the
		/// registration array together.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - INTERFACES_LOG.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._iNTERFACE_NUMBER);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._sTOP_DATE);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._sTOP_TIME);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wORKSTATION);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Does nothing while detached; otherwise the state manager prepares the object before
		/// serialization. The state manager and flags fields are marked NonSerialized, so neither
		/// is written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if(this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Refreshes the cached flags that the getters and setters test; without a state manager
		/// the previous flags are kept.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if(this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Calls ReplaceField for each number in array order. An empty array does nothing and a
		/// null array throws NullReferenceException. An invalid number throws partway through,
		/// leaving the earlier slots already replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Same loop for ProvideField: the same order, and the same behaviour on empty, null or
		/// invalid input.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Passed to RegisterType as the CreateInstance delegate; it returns a detached instance
		/// with default field values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() 
		{ 
			return new INTERFACES_LOG(); 
		}

		/// <summary>
		/// Runs once before the type is first used. The position of each entry in the array is the
		/// slot number used throughout the class. Each entry binds a private field, found by its
		/// name string through reflection, to its column name; renaming a backing field without
		/// updating its string makes GetField return null here. Only the RECORD_NO entry has the
		/// first flag true and the second false, which matches its role as the IntIdentity key.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static INTERFACES_LOG()
		{
			const System.Int32 _OpenAccessEnhancedSlotCount = 5;
			PersistentClassesRegistry.RegistryFieldInfo[] enhancedFields = new PersistentClassesRegistry.RegistryFieldInfo[_OpenAccessEnhancedSlotCount];
			enhancedFields[0] = new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)(typeof(INTERFACES_LOG).GetField("_iNTERFACE_NUMBER", BindingFlags.Instance | BindingFlags.NonPublic)), false, true, false, "INTERFACE_NUMBER");
			enhancedFields[1] = new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)(typeof(INTERFACES_LOG).GetField("_rECORD_NO", BindingFlags.Instance | BindingFlags.NonPublic)), true, false, false, "RECORD_NO");
			enhancedFields[2] = new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)(typeof(INTERFACES_LOG).GetField("_sTOP_DATE", BindingFlags.Instance | BindingFlags.NonPublic)), false, true, false, "STOP_DATE");
			enhancedFields[3] = new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)(typeof(INTERFACES_LOG).GetField("_sTOP_TIME", BindingFlags.Instance | BindingFlags.NonPublic)), false, true, false, "STOP_TIME");
			enhancedFields[4] = new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)(typeof(INTERFACES_LOG).GetField("_wORKSTATION", BindingFlags.Instance | BindingFlags.NonPublic)), false, true, false, "WORKSTATION");
			
			// No base persistent type is registered, and IntIdentity is the key type, which is
			// what the object-id methods below cast to and create.
			System.Type _base = (System.Type)null;
			System.Type _keytype = typeof(IntIdentity);
			PersistentClassesRegistry.RegisterType(typeof(INTERFACES_LOG), _keytype, enhancedFields, _base, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
			OpenAccessEnhancedSlotCount = _OpenAccessEnhancedSlotCount;
		}

		/// <summary>
		/// Five slots of its own plus any inherited ones; with the inherited count at 0 this
		/// returns 5.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return 5 + OpenAccessEnhancedInheritedFieldCount; }
		/// <summary>
		/// The key is a single-field IntIdentity, so copying key fields into an id is not supported
		/// and the call always throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The cast throws InvalidCastException for any id that is not an IntIdentity. The key is
		/// written straight to the backing field, bypassing the setter and any state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			IntIdentity iid = (IntIdentity)id;
			this._rECORD_NO = iid.getKey();
		}

		/// <summary>
		/// Builds the identity from the current RECORD_NO backing value; on a fresh instance that
		/// value is 0 until it is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new IntIdentity(typeof(INTERFACES_LOG), this._rECORD_NO);
		}

		/// <summary>
		/// Builds the identity from a string form instead of from this object's key field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
		{
			return new IntIdentity(typeof(INTERFACES_LOG), idString);
		}

		/// <summary>
		/// Order matters here. The state manager must be attached before ReplaceFlags, which does
		/// nothing without one, and the key is copied last from the id. Only RECORD_NO is set; the
		/// other fields keep their defaults until they are loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
		{
			INTERFACES_LOG instance = new INTERFACES_LOG();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		/// <summary>
		/// Same steps without an id, so RECORD_NO stays 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			INTERFACES_LOG instance = new INTERFACES_LOG();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}



		#endregion
		#region Persistent fields

		/// <summary>
		/// Declaration order here is unrelated to slot numbers, which come only from the
		/// registration array.
		/// </summary>
		private int _rECORD_NO;
		private int _iNTERFACE_NUMBER;
		private System.String _wORKSTATION;
		private System.DateTime? _sTOP_DATE;
		private System.DateTime? _sTOP_TIME;
		#endregion

		#region Persistent properties

		/// <summary>
		/// RecordNo
		/// </summary>

		public virtual int RECORD_NO
		{
				// The key getter delegates to an accessor that never consults the state manager.
				get
				{
					return (int)INTERFACES_LOG.OpenAccessEnhancedGet_rECORD_NO(this);
				}
				set
				{
					INTERFACES_LOG.OpenAccessEnhancedSet_rECORD_NO(this, value);
				}
		}
		/// <summary>
		/// INTERFACE_NUMBER
		/// 
		/// </summary>

		public virtual int INTERFACE_NUMBER
		{
				// Reading this property may load slot 0 through the state manager.
				get
				{
					return (int)INTERFACES_LOG.OpenAccessEnhancedGet_iNTERFACE_NUMBER(this);
				}
				set
				{
					INTERFACES_LOG.OpenAccessEnhancedSet_iNTERFACE_NUMBER(this, value);
				}
		}
		/// <summary>
		/// WORKSTATION
		/// </summary>

		public virtual System.String WORKSTATION
		{
				// Reading this property may load slot 4 through the string-specific state-manager
				// call.
				get
				{
					return (System.String)INTERFACES_LOG.OpenAccessEnhancedGet_wORKSTATION(this);
				}
				set
				{
					INTERFACES_LOG.OpenAccessEnhancedSet_wORKSTATION(this, value);
				}
		}
		/// <summary>
		/// Stop Date
		/// </summary>

		public virtual System.DateTime? STOP_DATE
		{
				// Reading this property may load slot 2; null means no date is stored.
				get
				{
					return (System.DateTime?)INTERFACES_LOG.OpenAccessEnhancedGet_sTOP_DATE(this);
				}
				set
				{
					INTERFACES_LOG.OpenAccessEnhancedSet_sTOP_DATE(this, value);
				}
		}
		/// <summary>
		/// Stop Time
		/// </summary>

		public virtual System.DateTime? STOP_TIME
		{
				// Reading this property may load slot 3, which is kept separately from STOP_DATE
				// in its own column.
				get
				{
					return (System.DateTime?)INTERFACES_LOG.OpenAccessEnhancedGet_sTOP_TIME(this);
				}
				set
				{
					INTERFACES_LOG.OpenAccessEnhancedSet_sTOP_TIME(this, value);
				}
		}
		#endregion


	}
}
