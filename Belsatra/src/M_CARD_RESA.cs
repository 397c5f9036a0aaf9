/*
 * Maps six record values, one of them an int key, onto persistent fields managed by a Telerik
 * OpenAccess state manager. Each public property goes through a static get or set helper, which
 * hands the read or write to the attached manager when the flags allow it and otherwise uses the
 * backing field directly. The static constructor registers the fields in an array. That array's
 * order fixes the slot numbers used by the helpers and by the ReplaceField and ProvideField
 * switches, so all of them must stay in step. The manager is attached first, then flags are taken
 * from it, and new instances get their key copied from an IntIdentity built on _mCR_RECORD_NO.
 */
using System;
using System.Reflection;

namespace Belsatra
{
	/// <summary>
	/// Metadata container class for M_CARD_RESA.
	/// </summary>
	public class M_CARD_RESA : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
	    // Persistent fields
		private int _mCR_RECORD_NO;
		/// <summary>
		/// Backing fields are found by name through reflection in the static constructor, so
		/// renaming one means changing its string there too. Their slot numbers follow the registry
		/// array, not this declaration order: CREATED_BY 0, CREATED_DATE 1, CREATED_TIME 2,
		/// MCR_RECORD_NO 3, MC_RECORD_NO 4, MD_RECORD_NO 5.
		/// </summary>
		private Nullable<int> _mD_RECORD_NO;
		private Nullable<int> _mC_RECORD_NO;
		private Nullable<DateTime> _cREATED_DATE;
		private Nullable<DateTime> _cREATED_TIME;
		private Nullable<int> _cREATED_BY;

		// Persistent properties
		public virtual int MCR_RECORD_NO
		{
			get
			{
				// The key getter never consults the state manager, so it shows only what
				// _mCR_RECORD_NO holds; CopyKeyFieldsFromObjectId fills that field for instances
				// the manager creates.
				return OpenAccessEnhancedGet_mCR_RECORD_NO(this);
			}

			set
			{
				OpenAccessEnhancedSet_mCR_RECORD_NO(this,value);
			}
		}

		/// <summary>
		/// The nullable properties share one pattern. Reads may be served by the manager while the
		/// field is not loaded, and writes go to the manager when one is attached, so setting a
		/// property need not change the backing field at once.
		/// </summary>
		public virtual Nullable<int> MD_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_mD_RECORD_NO(this);
			}

			set
			{
				OpenAccessEnhancedSet_mD_RECORD_NO(this,value);
			}
		}

		public virtual Nullable<int> MC_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_mC_RECORD_NO(this);
			}

			set
			{
				OpenAccessEnhancedSet_mC_RECORD_NO(this,value);
			}
		}

		public virtual Nullable<DateTime> CREATED_DATE
		{
			get
			{
				return OpenAccessEnhancedGet_cREATED_DATE(this);
			}

			set
			{
				OpenAccessEnhancedSet_cREATED_DATE(this,value);
			}
		}

		public virtual Nullable<DateTime> CREATED_TIME
		{
			get
			{
				return OpenAccessEnhancedGet_cREATED_TIME(this);
			}

			set
			{
				OpenAccessEnhancedSet_cREATED_TIME(this,value);
			}
		}

		public virtual Nullable<int> CREATED_BY
		{
			get
			{
				return OpenAccessEnhancedGet_cREATED_BY(this);
			}

			set
			{
				OpenAccessEnhancedSet_cREATED_BY(this,value);
			}
		}



		// Methods required by PersistenceCapable interface.
		// These methods forward to the state manager to answer requests.

		#region Methods required by PersistenceCapable interface.
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
		    // With no state manager attached, this and the other status queries below answer
		    // false, and the persistence manager and object id lookups answer null.
		    if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
		    if (this.OpenAccessEnhancedStateManager == null) return false;
		    return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
		    if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
		    if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
		    if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
		    if (this.OpenAccessEnhancedStateManager == null) return;
			// Without a manager the call does nothing, so marking a field dirty has no effect on a
			// detached instance.
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);		
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
		    if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
		    if (this.OpenAccessEnhancedStateManager == null) return null;
		    return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		// Getter Setter delegates
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public Nullable<int> OpenAccessEnhancedGet_cREATED_BY(global::Belsatra.M_CARD_RESA owner)
		{
			// Only a positive flag value lets the manager step in. If the flags are zero or
			// negative, no manager is attached, or the manager reports the slot as loaded, the
			// backing field is returned unchanged. Otherwise the manager receives the slot index
			// and the current field value and supplies the result.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The slot index is the inherited count plus this field's offset; the
					// inherited count stays 0 here, so CREATED_BY is slot 0 + 0 = 0.
					int index = OpenAccessEnhancedInheritedFieldCount + 0;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<int>(owner, index, owner._cREATED_BY);
				}
			}
			return owner._cREATED_BY;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_cREATED_BY(global::Belsatra.M_CARD_RESA owner,Nullable<int> value)
		{
			// Unlike the getter, any nonzero flag value, a negative one included, sends the write
			// to the manager with both the old and the new value. In that case the method returns
			// without assigning _cREATED_BY.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = OpenAccessEnhancedInheritedFieldCount + 0;
					sm.SetNullableField<int>(owner, index, owner._cREATED_BY, value);
					return;
				}
			}
			owner._cREATED_BY = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public Nullable<global::System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(global::Belsatra.M_CARD_RESA owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 1 matches CREATED_DATE's position in the registry array and its case
					// in ReplaceField and ProvideField.
					int index = OpenAccessEnhancedInheritedFieldCount + 1;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<global::System.DateTime>(owner, index, owner._cREATED_DATE);
				}
			}
			return owner._cREATED_DATE;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_cREATED_DATE(global::Belsatra.M_CARD_RESA owner,Nullable<global::System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = OpenAccessEnhancedInheritedFieldCount + 1;
					sm.SetNullableField<global::System.DateTime>(owner, index, owner._cREATED_DATE, value);
					return;
				}
			}
			owner._cREATED_DATE = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public Nullable<global::System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(global::Belsatra.M_CARD_RESA owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 2. CREATED_TIME is stored and loaded separately from CREATED_DATE,
					// although both hold a nullable DateTime.
					int index = OpenAccessEnhancedInheritedFieldCount + 2;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<global::System.DateTime>(owner, index, owner._cREATED_TIME);
				}
			}
			return owner._cREATED_TIME;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_cREATED_TIME(global::Belsatra.M_CARD_RESA owner,Nullable<global::System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = OpenAccessEnhancedInheritedFieldCount + 2;
					sm.SetNullableField<global::System.DateTime>(owner, index, owner._cREATED_TIME, value);
					return;
				}
			}
			owner._cREATED_TIME = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public int OpenAccessEnhancedGet_mCR_RECORD_NO(global::Belsatra.M_CARD_RESA owner)
		{
			// Reading the key skips both the flags and the manager.
			return owner._mCR_RECORD_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_mCR_RECORD_NO(global::Belsatra.M_CARD_RESA owner,int value)
		{
			// The key setter checks no flags: whenever a manager is attached, the write goes to it
			// at slot 3 through SetField, the non-nullable variant.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = OpenAccessEnhancedInheritedFieldCount + 3;
				sm.SetField<int>(owner, index, owner._mCR_RECORD_NO, value);
				return;
			}
			owner._mCR_RECORD_NO = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public Nullable<int> OpenAccessEnhancedGet_mC_RECORD_NO(global::Belsatra.M_CARD_RESA owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 4, so MC_RECORD_NO is slot 0 + 4 = 4.
					int index = OpenAccessEnhancedInheritedFieldCount + 4;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<int>(owner, index, owner._mC_RECORD_NO);
				}
			}
			return owner._mC_RECORD_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_mC_RECORD_NO(global::Belsatra.M_CARD_RESA owner,Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = OpenAccessEnhancedInheritedFieldCount + 4;
					sm.SetNullableField<int>(owner, index, owner._mC_RECORD_NO, value);
					return;
				}
			}
			owner._mC_RECORD_NO = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public Nullable<int> OpenAccessEnhancedGet_mD_RECORD_NO(global::Belsatra.M_CARD_RESA owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// MD_RECORD_NO is last in the registry order, slot 0 + 5 = 5, although it is
					// declared second among the fields.
					int index = OpenAccessEnhancedInheritedFieldCount + 5;
					if (!sm.IsLoaded(owner, index))
						return sm.GetNullableField<int>(owner, index, owner._mD_RECORD_NO);
				}
			}
			return owner._mD_RECORD_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_mD_RECORD_NO(global::Belsatra.M_CARD_RESA owner,Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = OpenAccessEnhancedInheritedFieldCount + 5;
					sm.SetNullableField<int>(owner, index, owner._mD_RECORD_NO, value);
					return;
				}
			}
			owner._mD_RECORD_NO = value;
		}
		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{ 
			// When a manager is already attached, it is asked for the replacement and given the
			// proposed one, so the current manager decides what ends up attached. Only an instance
			// with no manager takes the argument directly.
			if(this.OpenAccessEnhancedStateManager != null) 
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;  
		}

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
		    // Subtracting the inherited count turns the slot number into this class's offset; for
		    // example, fieldNumber 4 becomes case 4 and loads _mC_RECORD_NO. Any number outside 0
		    // to 5 throws MemberAccessException. Values go straight into the backing fields and
		    // bypass the setters. A manager must be attached, because it is dereferenced here
		    // without a null check.
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		    {
		        case 0: _cREATED_BY = (Nullable<int>)OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
		        case 1: _cREATED_DATE = (Nullable<global::System.DateTime>)OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber); break;
		        case 2: _cREATED_TIME = (Nullable<global::System.DateTime>)OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber); break;
		        case 3: _mCR_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
		        case 4: _mC_RECORD_NO = (Nullable<int>)OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
		        case 5: _mD_RECORD_NO = (Nullable<int>)OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
		        default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		    }
		}

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
		    // Works in the opposite direction to ReplaceField: it gives the manager the current
		    // backing field value for the slot. It uses the same offsets and exception and also
		    // needs an attached manager.
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		    {
		        case 0: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cREATED_BY); break;
		        case 1: OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, _cREATED_DATE); break;
		        case 2: OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, _cREATED_TIME); break;
		        case 3: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mCR_RECORD_NO); break;
		        case 4: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _mC_RECORD_NO); break;
		        case 5: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _mD_RECORD_NO); break;
		        default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		    }
		}

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
		    // Skipped when no manager is attached. The manager and flags fields are NonSerialized,
		    // so a deserialized copy has neither, and its accessors fall back to plain field
		    // access.
		    if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
		    if (this.OpenAccessEnhancedStateManager == null) return;
		    // Flags come only from the manager. Without one, the current flags stay, which for a
		    // fresh instance is 0 and keeps the accessors on direct field access.
		    this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies each slot in array order. An empty array does nothing, a repeated number is
			// replaced again, and an invalid number throws after the earlier slots were already
			// applied. A null array throws NullReferenceException.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same ordering and failure behavior as ReplaceFields, but values are provided to the
			// manager rather than loaded from it.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
		    // Passed to the registry as the CreateInstance delegate, so it returns a bare instance
		    // with no manager and zero flags.
		    return new global::Belsatra.M_CARD_RESA();
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static M_CARD_RESA()
		{
		    // Runs once, when the class is first used. The order of this array fixes the slot
		    // numbers used everywhere else. GetField returns null for a misspelled or renamed
		    // field name. The MCR_RECORD_NO entry has a different flag pattern from the other
		    // five, and it is the field the IntIdentity methods read and write.
		    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = { 

			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.M_CARD_RESA).GetField("_cREATED_BY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "CREATED_BY"), 

			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.M_CARD_RESA).GetField("_cREATED_DATE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "CREATED_DATE"), 

			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.M_CARD_RESA).GetField("_cREATED_TIME", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "CREATED_TIME"), 

			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.M_CARD_RESA).GetField("_mCR_RECORD_NO", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "MCR_RECORD_NO"), 

			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.M_CARD_RESA).GetField("_mC_RECORD_NO", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "MC_RECORD_NO"), 

			    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.M_CARD_RESA).GetField("_mD_RECORD_NO", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "MD_RECORD_NO")
		    };  

		    // Equals the number of entries in infos and the count from GetManagedFieldCount.
		    // Adding a persistent field means updating this value, that method, both switches and
		    // the helper offsets.
		    OpenAccessEnhancedSlotCount = 6;
		    global::System.Type baseType = null; // This type does not inherit another persistent class.
		    global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
		    // IntIdentity matches the casts and constructions in the object id methods below. The
		    // null base type goes with the inherited field count staying 0.
		    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.M_CARD_RESA), idType, infos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
		    // With no inherited fields this gives 6 + 0 = 6.
		    return 6 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
		    // Always throws. Key values reach an id only through NewObjectIdInstance, which reads
		    // _mCR_RECORD_NO.
		    throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// An id that is not an IntIdentity throws InvalidCastException. A null id passes the
			// cast and then throws NullReferenceException on getKey. The key goes into the field
			// directly, not through the setter, so the manager is not told of the write.
			global::Telerik.OpenAccess.RT.OID.IntIdentity keyIdentity = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._mCR_RECORD_NO = keyIdentity.getKey();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Built from the current key field, so an instance whose key was never set gives an
			// identity with key 0.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.M_CARD_RESA), this._mCR_RECORD_NO);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// The string is passed to IntIdentity unchanged; how bad text is parsed or rejected
			// depends on that type.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.M_CARD_RESA), idString);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// The order matters. The manager is attached first so that ReplaceFlags can ask it for
			// flags. The key is copied last and straight into the field, so that step neither
			// needs nor calls the manager.
			global::Belsatra.M_CARD_RESA instance = new global::Belsatra.M_CARD_RESA();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above without the key copy, so _mCR_RECORD_NO stays 0 until it
			// is set.
			global::Belsatra.M_CARD_RESA instance = new global::Belsatra.M_CARD_RESA();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	    #endregion

        // Default fields for enhanced instances. 
        // These fields are used by enhanced instances to forward the PersistenceCapable interface
        // calls to their state manager (if they have one).
	    
	    [global::System.NonSerialized]
	    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	    protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	    /// <summary>
	    /// A positive value lets the getters consult the manager, and any nonzero value sends
	    /// setter writes to it. Zero, the default and what deserialization leaves, means plain
	    /// field access.
	    /// </summary>
	    [global::System.NonSerialized]
	    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	    protected short OpenAccessEnhancedFlags;
	
		/// <summary>
		/// Never assigned, so it stays 0 and slot numbers equal this class's own offsets.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 6 in the static constructor, one per registered field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
	}
}
