/*
 * Holds seven persisted values for the Telerik OpenAccess runtime: an integer key, four nullable
 * numbers, two nullable date-times and a reference to an AMENITy object. Each public property
 * forwards to a static get/set helper. That helper either uses the private backing field directly
 * or goes through the attached StateManager. The static constructor registers the class, its seven
 * slots and an IntIdentity key type with PersistentClassesRegistry. Later the runtime attaches a
 * StateManager and flags, pushes values in through the Replace methods and pulls them out through
 * the Provide methods. Slot numbers 0 to 6 follow the ordinal order of the backing field names and
 * must agree across the registry array, the helpers and both switch statements.
 */
using System;
using System.ComponentModel;
using System.Data;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.SPI;
namespace Belsatra
{
	/// <summary>
	/// Instances come either from callers using new, or from the runtime through the registered
	/// factory and the NewInstance overloads. Either way they start with no StateManager and zero
	/// flags, so until one is attached every property acts on its backing field alone.
	/// </summary>
	public  class ROOMS_AMENITy : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Offset added to every slot number to get the runtime field number. It is never assigned,
		/// so it keeps its default of zero; slot 2, for example, is field number 2 + 0 = 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Runtime object tracking this instance; null until OpenAccessEnhancedReplaceStateManager
		/// sets it. While it is null, every helper below falls back to the backing fields.
		/// NonSerialized keeps it out of serialized data.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Flags obtained from the StateManager by OpenAccessEnhancedReplaceFlags. While they are
		/// zero, the nullable-field getters and setters skip the StateManager even when one is
		/// attached.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Number of slots this class declares; the static constructor sets it to 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Backing field for the integer key. OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it
		/// from an IntIdentity, and the parameterless OpenAccessEnhancedNewObjectIdInstance reads
		/// it.
		/// </summary>
		int _rECORD_NO;
		/// <summary>
		/// The getter never consults the StateManager and always returns the backing field. The
		/// setter reports changes to an attached StateManager whatever the flags are.
		/// </summary>
		public virtual int RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_rECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rECORD_NO(this, value);
			}
		}
		
		System.Nullable<int> _rOOM_RECORD_NO;
		/// <summary>
		/// Slot 6, read and written through the flag-checked nullable helpers.
		/// </summary>
		public virtual System.Nullable<int> ROOM_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_rOOM_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rOOM_RECORD_NO(this, value);
			}
		}
		
		System.Nullable<int> _aMENITY_RECORD_NO;
		/// <summary>
		/// Slot 0, read and written through the flag-checked nullable helpers.
		/// </summary>
		public virtual System.Nullable<int> AMENITY_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_aMENITY_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_aMENITY_RECORD_NO(this, value);
			}
		}
		
		System.Nullable<System.DateTime> _cREATED_DATE;
		/// <summary>
		/// Slot 3, handled by the nullable DateTime helpers.
		/// </summary>
		public virtual System.Nullable<System.DateTime> CREATED_DATE
		{
			get
			{
				return OpenAccessEnhancedGet_cREATED_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_cREATED_DATE(this, value);
			}
		}
		
		System.Nullable<System.DateTime> _cREATED_TIME;
		/// <summary>
		/// Slot 4, handled by the nullable DateTime helpers.
		/// </summary>
		public virtual System.Nullable<System.DateTime> CREATED_TIME
		{
			get
			{
				return OpenAccessEnhancedGet_cREATED_TIME(this);
			}
			set
			{
				OpenAccessEnhancedSet_cREATED_TIME(this, value);
			}
		}
		
		System.Nullable<int> _cREATED_BY;
		/// <summary>
		/// Slot 2, handled by the nullable int helpers.
		/// </summary>
		public virtual System.Nullable<int> CREATED_BY
		{
			get
			{
				return OpenAccessEnhancedGet_cREATED_BY(this);
			}
			set
			{
				OpenAccessEnhancedSet_cREATED_BY(this, value);
			}
		}
		
		AMENITy _aMENITy;
		/// <summary>
		/// Reference slot 1. Its helpers test only for a StateManager, not the flags, so an
		/// attached manager is asked for the value whenever the slot is not loaded.
		/// </summary>
		public virtual AMENITy AMENITy
		{
			get
			{
				return OpenAccessEnhancedGet_aMENITy(this);
			}
			set
			{
				OpenAccessEnhancedSet_aMENITy(this, value);
			}
		}
		
		/// <summary>
		/// This and the query methods after it return false when no StateManager is attached. A
		/// transient object therefore reports itself as not persistent, not transactional, not new,
		/// not dirty and not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsDirty(System.String fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  void OpenAccessEnhancedMakeDirty(System.String fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  System.Nullable<int> OpenAccessEnhancedGet_aMENITY_RECORD_NO(Belsatra.ROOMS_AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (sm != null)
				{
					int field = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<int>(owner, field, owner._aMENITY_RECORD_NO);
				}
			}
			return owner._aMENITY_RECORD_NO;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_aMENITY_RECORD_NO(Belsatra.ROOMS_AMENITy owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aMENITY_RECORD_NO, value);
				}
				else
				{
					owner._aMENITY_RECORD_NO = value;
				}
			}
			else
			{
				owner._aMENITY_RECORD_NO = value;
			}
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  AMENITy OpenAccessEnhancedGet_aMENITy(Belsatra.ROOMS_AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int field = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, field))
					return (AMENITy)sm.GetObjectField(owner, field, owner._aMENITy);
			}
			return owner._aMENITy;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_aMENITy(Belsatra.ROOMS_AMENITy owner, AMENITy value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aMENITy, value);
			}
			else
			{
				owner._aMENITy = value;
			}
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(Belsatra.ROOMS_AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (sm != null)
				{
					int field = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<int>(owner, field, owner._cREATED_BY);
				}
			}
			return owner._cREATED_BY;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_cREATED_BY(Belsatra.ROOMS_AMENITy owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
				}
				else
				{
					owner._cREATED_BY = value;
				}
			}
			else
			{
				owner._cREATED_BY = value;
			}
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(Belsatra.ROOMS_AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (sm != null)
				{
					int field = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<System.DateTime>(owner, field, owner._cREATED_DATE);
				}
			}
			return owner._cREATED_DATE;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_cREATED_DATE(Belsatra.ROOMS_AMENITy owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
				}
				else
				{
					owner._cREATED_DATE = value;
				}
			}
			else
			{
				owner._cREATED_DATE = value;
			}
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(Belsatra.ROOMS_AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (sm != null)
				{
					int field = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<System.DateTime>(owner, field, owner._cREATED_TIME);
				}
			}
			return owner._cREATED_TIME;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_cREATED_TIME(Belsatra.ROOMS_AMENITy owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
				}
				else
				{
					owner._cREATED_TIME = value;
				}
			}
			else
			{
				owner._cREATED_TIME = value;
			}
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  int OpenAccessEnhancedGet_rECORD_NO(Belsatra.ROOMS_AMENITy owner)
		{
			return owner._rECORD_NO;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_rECORD_NO(Belsatra.ROOMS_AMENITy owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
			}
			else
			{
				owner._rECORD_NO = value;
			}
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  System.Nullable<int> OpenAccessEnhancedGet_rOOM_RECORD_NO(Belsatra.ROOMS_AMENITy owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				if (sm != null)
				{
					int field = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField<int>(owner, field, owner._rOOM_RECORD_NO);
				}
			}
			return owner._rOOM_RECORD_NO;
			 
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSet_rOOM_RECORD_NO(Belsatra.ROOMS_AMENITy owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_RECORD_NO, value);
				}
				else
				{
					owner._rOOM_RECORD_NO = value;
				}
			}
			else
			{
				owner._rOOM_RECORD_NO = value;
			}
			 
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._aMENITY_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				
				case 1:
					this._aMENITy = (AMENITy)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				
				case 2:
					this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				
				case 3:
					this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				
				case 4:
					this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				
				case 5:
					this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				
				case 6:
					this._rOOM_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._aMENITY_RECORD_NO);
					break;
				
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._aMENITy);
					break;
				
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY);
					break;
				
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
					break;
				
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
					break;
				
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
					break;
				
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rOOM_RECORD_NO);
					break;
				
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		#region  class initializer
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new ROOMS_AMENITy();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ROOMS_AMENITy() 
		{
			// Must equal the array length below and the number of switch cases.
			OpenAccessEnhancedSlotCount = 7;
			// Each entry finds a private instance field by reflection and pairs it with its
			// property name. The array index is the slot number, so renaming a backing field or
			// reordering entries breaks the mapping. Only RECORD_NO has its first flag set, and it
			// is the field used as the key.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			// registry field for _aMENITY_RECORD_NO
			registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_aMENITY_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AMENITY_RECORD_NO");
			// registry field for _aMENITy
			registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_aMENITy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "AMENITy");
			// registry field for _cREATED_BY
			registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_cREATED_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
			// registry field for _cREATED_DATE
			registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_cREATED_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
			// registry field for _cREATED_TIME
			registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_cREATED_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
			// registry field for _rECORD_NO
			registryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
			// registry field for _rOOM_RECORD_NO
			registryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.ROOMS_AMENITy).GetField("_rOOM_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ROOM_RECORD_NO");
			// Without a persistent base type the class's own slots start at offset zero. The
			// single IntIdentity key type is why the key-copy methods touch only _rECORD_NO.
			System.Type persistentBaseType = null;
			System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.ROOMS_AMENITy), keyType, registryFields, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		#endregion
		
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = key.getKey();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.ROOMS_AMENITy), this._rECORD_NO);	
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.ROOMS_AMENITy), idString);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			Belsatra.ROOMS_AMENITy instance = new Belsatra.ROOMS_AMENITy();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Belsatra.ROOMS_AMENITy instance = new Belsatra.ROOMS_AMENITy();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
}
