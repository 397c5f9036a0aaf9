namespace Belsatra
{
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	
	// The Class section.
	
	#region CONFIGURATION_FTP_IMAGE
	
	/// <summary>
	/// There are no comments for CONFIGURATION_FTP_IMAGE in the schema.
	/// </summary>
	public class CONFIGURATION_FTP_IMAGE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		private int _rECORD_NO;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;
		private string _fTP_UPLOAD_URL;
		private string _fTP_USERNAME;
		private string _fTP_PASSWORD;
		private System.Nullable<short> _fTP_SSL;
		private string _dOWNLOAD_URL;
		private System.Nullable<int> _mAX_IMAGE_SIZE;
	
		/// <summary>There are no comments for RECORD_NO in the schema.</summary>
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
	
		/// <summary>There are no comments for FTP_UPLOAD_URL in the schema.</summary>
		public virtual string FTP_UPLOAD_URL
		{
			get
			{
				return OpenAccessEnhancedGet_fTP_UPLOAD_URL(this);
			}
			set
			{
				OpenAccessEnhancedSet_fTP_UPLOAD_URL(this, value);
			}
		}
	
		/// <summary>There are no comments for FTP_USERNAME in the schema.</summary>
		public virtual string FTP_USERNAME
		{
			get
			{
				return OpenAccessEnhancedGet_fTP_USERNAME(this);
			}
			set
			{
				OpenAccessEnhancedSet_fTP_USERNAME(this, value);
			}
		}
	
		/// <summary>There are no comments for FTP_PASSWORD in the schema.</summary>
		public virtual string FTP_PASSWORD
		{
			get
			{
				return OpenAccessEnhancedGet_fTP_PASSWORD(this);
			}
			set
			{
				OpenAccessEnhancedSet_fTP_PASSWORD(this, value);
			}
		}
	
		/// <summary>There are no comments for FTP_SSL in the schema.</summary>
		public virtual System.Nullable<short> FTP_SSL
		{
			get
			{
				return OpenAccessEnhancedGet_fTP_SSL(this);
			}
			set
			{
				OpenAccessEnhancedSet_fTP_SSL(this, value);
			}
		}
	
		/// <summary>There are no comments for DOWNLOAD_URL in the schema.</summary>
		public virtual string DOWNLOAD_URL
		{
			get
			{
				return OpenAccessEnhancedGet_dOWNLOAD_URL(this);
			}
			set
			{
				OpenAccessEnhancedSet_dOWNLOAD_URL(this, value);
			}
		}
	
		/// <summary>There are no comments for MAX_IMAGE_SIZE in the schema.</summary>
		public virtual System.Nullable<int> MAX_IMAGE_SIZE
		{
			get
			{
				return OpenAccessEnhancedGet_mAX_IMAGE_SIZE(this);
			}
			set
			{
				OpenAccessEnhancedSet_mAX_IMAGE_SIZE(this, value);
			}
		}
	
		/// <summary>
		/// Constructs a new instance of the <see cref="CONFIGURATION_FTP_IMAGE" /> class.
		/// </summary>
		public CONFIGURATION_FTP_IMAGE()
		{
		}
	
		#region Enhanced Accessor methods
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dOWNLOAD_URL(CONFIGURATION_FTP_IMAGE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null) 
				{
					int __idx = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!__sm.IsLoaded(owner, __idx))
						return __sm.GetStringField(owner, __idx, owner._dOWNLOAD_URL);
				}
			}
			return owner._dOWNLOAD_URL;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dOWNLOAD_URL(CONFIGURATION_FTP_IMAGE owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null)
				{
					__sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._dOWNLOAD_URL, value);
					return;
				}
			}
			owner._dOWNLOAD_URL = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fTP_PASSWORD(CONFIGURATION_FTP_IMAGE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null) 
				{
					int __idx = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!__sm.IsLoaded(owner, __idx))
						return __sm.GetStringField(owner, __idx, owner._fTP_PASSWORD);
				}
			}
			return owner._fTP_PASSWORD;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fTP_PASSWORD(CONFIGURATION_FTP_IMAGE owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null)
				{
					__sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._fTP_PASSWORD, value);
					return;
				}
			}
			owner._fTP_PASSWORD = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_fTP_SSL(CONFIGURATION_FTP_IMAGE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null) 
				{
					int __idx = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!__sm.IsLoaded(owner, __idx))
						return __sm.GetNullableField<short>(owner, __idx, owner._fTP_SSL);
				}
			}
			return owner._fTP_SSL;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fTP_SSL(CONFIGURATION_FTP_IMAGE owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null)
				{
					__sm.SetNullableField<short>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._fTP_SSL, value);
					return;
				}
			}
			owner._fTP_SSL = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fTP_UPLOAD_URL(CONFIGURATION_FTP_IMAGE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null) 
				{
					int __idx = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!__sm.IsLoaded(owner, __idx))
						return __sm.GetStringField(owner, __idx, owner._fTP_UPLOAD_URL);
				}
			}
			return owner._fTP_UPLOAD_URL;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fTP_UPLOAD_URL(CONFIGURATION_FTP_IMAGE owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null)
				{
					__sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._fTP_UPLOAD_URL, value);
					return;
				}
			}
			owner._fTP_UPLOAD_URL = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_fTP_USERNAME(CONFIGURATION_FTP_IMAGE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null) 
				{
					int __idx = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!__sm.IsLoaded(owner, __idx))
						return __sm.GetStringField(owner, __idx, owner._fTP_USERNAME);
				}
			}
			return owner._fTP_USERNAME;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fTP_USERNAME(CONFIGURATION_FTP_IMAGE owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null)
				{
					__sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._fTP_USERNAME, value);
					return;
				}
			}
			owner._fTP_USERNAME = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_mAX_IMAGE_SIZE(CONFIGURATION_FTP_IMAGE owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null) 
				{
					int __idx = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!__sm.IsLoaded(owner, __idx))
						return __sm.GetNullableField<int>(owner, __idx, owner._mAX_IMAGE_SIZE);
				}
			}
			return owner._mAX_IMAGE_SIZE;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mAX_IMAGE_SIZE(CONFIGURATION_FTP_IMAGE owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
				if (__sm != null)
				{
					__sm.SetNullableField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._mAX_IMAGE_SIZE, value);
					return;
				}
			}
			owner._mAX_IMAGE_SIZE = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(CONFIGURATION_FTP_IMAGE owner)
		{
			return owner._rECORD_NO;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(CONFIGURATION_FTP_IMAGE owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager __sm = owner.OpenAccessEnhancedStateManager;
			if (__sm != null)
			{
				__sm.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this._dOWNLOAD_URL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 1: this._fTP_PASSWORD = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 2: this._fTP_SSL = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber); break;
				case 3: this._fTP_UPLOAD_URL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 4: this._fTP_USERNAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 5: this._mAX_IMAGE_SIZE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 6: this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dOWNLOAD_URL); break;
				case 1: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fTP_PASSWORD); break;
				case 2: this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._fTP_SSL); break;
				case 3: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fTP_UPLOAD_URL); break;
				case 4: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fTP_USERNAME); break;
				case 5: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mAX_IMAGE_SIZE); break;
				case 6: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
			   OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
			   OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new CONFIGURATION_FTP_IMAGE();
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 7;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		static CONFIGURATION_FTP_IMAGE() 
		{
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] mappedFieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] { 
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_dOWNLOAD_URL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DOWNLOAD_URL"),
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_fTP_PASSWORD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FTP_PASSWORD"),
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_fTP_SSL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FTP_SSL"),
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_fTP_UPLOAD_URL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FTP_UPLOAD_URL"),
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_fTP_USERNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FTP_USERNAME"),
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_mAX_IMAGE_SIZE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MAX_IMAGE_SIZE"),
			new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CONFIGURATION_FTP_IMAGE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO")};
		Type baseType = null;
				Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CONFIGURATION_FTP_IMAGE), idType, mappedFieldsInfo, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}
	
	#endregion
	#region OpenAccess ObjectId members
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity realId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			_rECORD_NO = realId.getKey();
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CONFIGURATION_FTP_IMAGE), _rECORD_NO);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CONFIGURATION_FTP_IMAGE), idString);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			CONFIGURATION_FTP_IMAGE instance = new CONFIGURATION_FTP_IMAGE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			CONFIGURATION_FTP_IMAGE instance = new CONFIGURATION_FTP_IMAGE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	#endregion
	}
	#endregion
}
