/*
 * Holds one persistent record with a record number, a parent-rate number, an original charge, a
 * source code and a reference to a MASTER_DETAIL_RATE, and lets a Telerik OpenAccess state manager
 * control how those values are read and written. Each public property forwards to a static get/set
 * helper. When a state manager is attached, and for most fields only when the flags are nonzero,
 * the helper routes through the manager by slot number so it can load values and track changes;
 * otherwise it uses the backing field directly. The manager attaches through
 * OpenAccessEnhancedReplaceStateManager, moves raw values by slot through ReplaceField and
 * ProvideField, and creates instances through the factory registered in the static constructor.
 * Validate, ValidateUpdate and ValidateInsert check the record numbers before the object is saved.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace Belsatra
{
	public class MASTER_DETAIL_RATES_EXTRA : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// A new instance has no state manager and zero flags, so every property reads and writes
		/// its plain backing field until the object is attached.
		/// </summary>
		public MASTER_DETAIL_RATES_EXTRA()
		{
			IsModified = false;
		}
		/// <summary>
		/// Starts false, and nothing in this class sets it to true. ValidateUpdate refuses to pass
		/// until a caller sets it.
		/// </summary>
		public bool IsModified { get; set; }
        public Model.Database Database { get; set; }
        /// <summary>
        /// Rejects a negative RECORD_NO and an MDR_RECORD_NO below 1. For example, RECORD_NO 0 with
        /// MDR_RECORD_NO 1 passes, and RECORD_NO 5 with MDR_RECORD_NO 0 fails.
        /// </summary>
        public bool Validate()
        {
            if (RECORD_NO<0||MDR_RECORD_NO<1 )
                return false;
            else
                return true;
        }
        /// <summary>
        /// Passes only when all three hold: the object is marked modified, RECORD_NO is nonzero (an
        /// existing row), and Validate succeeds. For example, IsModified true, RECORD_NO 7 and
        /// MDR_RECORD_NO 2 gives true, while RECORD_NO 0 gives false whatever the other values are.
        /// </summary>
        public bool ValidateUpdate()
        {
            if (!(IsModified && RECORD_NO != 0) || !Validate())
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns false, without throwing, for any nonzero RECORD_NO, because that object is not
        /// treated as new. With RECORD_NO 0 it returns true when Validate passes and throws
        /// otherwise, so callers must be ready for an exception rather than a false result.
        /// </summary>
        public bool ValidateInsert()
        {
            if (this.RECORD_NO == 0)
            {
                if (Validate())
                    return true;
                throw new Exception("Some fields are incorrect, can't insert MASTER_DETAIL_RATES_EXTRA object.");
            }
            return false;
        }
						/// <summary>
						/// Key value of the row. Its number is what
						/// OpenAccessEnhancedNewObjectIdInstance wraps in an IntIdentity, and what
						/// CopyKeyFieldsFromObjectId writes back.
						/// </summary>
						private int _rECORD_NO;

		/// <summary>
		/// The getter reads the backing field directly and never consults the state manager. The
		/// setter still reports the change to the manager through slot 3.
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

						private int _mDR_RECORD_NO;

		public virtual int MDR_RECORD_NO
		{
			get
			{
				return OpenAccessEnhancedGet_mDR_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_mDR_RECORD_NO(this, value);
			}
		}

						private decimal _cHARGE_ORIGINAL;

		public virtual decimal CHARGE_ORIGINAL
		{
			get
			{
				return OpenAccessEnhancedGet_cHARGE_ORIGINAL(this);
			}
			set
			{
				OpenAccessEnhancedSet_cHARGE_ORIGINAL(this, value);
			}
		}

						private short _sOURCE;

		public virtual short SOURCE
		{
			get
			{
				return OpenAccessEnhancedGet_sOURCE(this);
			}
			set
			{
				OpenAccessEnhancedSet_sOURCE(this, value);
			}
		}

		/// <summary>
		/// Object reference stored in slot 1. Unlike the value fields, its accessors use
		/// GetObjectField and SetObjectField.
		/// </summary>
		private MASTER_DETAIL_RATE _mASTER_DETAIL_RATE;

		public virtual MASTER_DETAIL_RATE MASTER_DETAIL_RATE
		{
			get
			{
				return OpenAccessEnhancedGet_mASTER_DETAIL_RATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_mASTER_DETAIL_RATE(this, value);
			}
		}
				/// <summary>
				/// These state queries all answer false or null while no state manager is attached,
				/// as for a new or deserialized instance, and otherwise forward the question to the
				/// manager.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		/// <summary>
		/// Does nothing when detached. When attached, it lets callers flag a field by name as
		/// changed even without going through a setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() 
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		/// <summary>
		/// Slot 0. The manager is consulted only when the flags are positive, a manager exists and
		/// it reports the slot as not loaded. The manager then supplies the value and receives the
		/// current field as a fallback. In every other case the backing field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_cHARGE_ORIGINAL(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner)
		{
			if (owner.OpenAccessEnhancedFlags  > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (_OpenAccessEnhancedStateManager != null)
				{
					int _inheritedFieldCount = global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount;
					if (!_OpenAccessEnhancedStateManager.IsLoaded(owner, _inheritedFieldCount+(0)))
						return _OpenAccessEnhancedStateManager.GetField<decimal>(owner, _inheritedFieldCount+(0), owner._cHARGE_ORIGINAL);
				}
			}
			return owner._cHARGE_ORIGINAL;
		}
		/// <summary>
		/// Any nonzero flags plus an attached manager sends the write through SetField with the old
		/// and new values, so the manager can record the change, and the backing field is not
		/// assigned here. Otherwise the value is stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHARGE_ORIGINAL(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags  != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (_OpenAccessEnhancedStateManager != null)
				{
					_OpenAccessEnhancedStateManager.SetField<decimal>(owner, global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount+(0), owner._cHARGE_ORIGINAL, value);
					return;
				}
			}
			owner._cHARGE_ORIGINAL = value;
		}
		/// <summary>
		/// Slot 1. Unlike the value getters, this getter skips the flags check and asks the manager
		/// whenever one is attached and the slot is not loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::Belsatra.MASTER_DETAIL_RATE OpenAccessEnhancedGet_mASTER_DETAIL_RATE(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
			if (_OpenAccessEnhancedStateManager != null)
			{
				int _inheritedFieldCount = global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount;
				if (!_OpenAccessEnhancedStateManager.IsLoaded(owner, _inheritedFieldCount+(1)))
					return (global::Belsatra.MASTER_DETAIL_RATE)_OpenAccessEnhancedStateManager.GetObjectField(owner, _inheritedFieldCount+(1),owner._mASTER_DETAIL_RATE);
			}
			return owner._mASTER_DETAIL_RATE;
		}
		/// <summary>
		/// Any attached manager takes the write regardless of the flags. Only a detached object
		/// assigns the backing field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mASTER_DETAIL_RATE(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner, global::Belsatra.MASTER_DETAIL_RATE value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
			if (_OpenAccessEnhancedStateManager != null)
			{
				_OpenAccessEnhancedStateManager.SetObjectField(owner, global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount+(1), owner._mASTER_DETAIL_RATE, value);
				return;
			}
			owner._mASTER_DETAIL_RATE = value;
		}
		/// <summary>
		/// Slot 2. The getter follows the same positive-flags, attached-manager, not-loaded
		/// sequence as CHARGE_ORIGINAL.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mDR_RECORD_NO(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner)
		{
			if (owner.OpenAccessEnhancedFlags  > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (_OpenAccessEnhancedStateManager != null)
				{
					int _inheritedFieldCount = global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount;
					if (!_OpenAccessEnhancedStateManager.IsLoaded(owner, _inheritedFieldCount+(2)))
						return _OpenAccessEnhancedStateManager.GetField<int>(owner, _inheritedFieldCount+(2), owner._mDR_RECORD_NO);
				}
			}
			return owner._mDR_RECORD_NO;
		}
		/// <summary>
		/// Routes through SetField only when the flags are nonzero and a manager exists. Otherwise
		/// it writes the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mDR_RECORD_NO(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags  != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (_OpenAccessEnhancedStateManager != null)
				{
					_OpenAccessEnhancedStateManager.SetField<int>(owner, global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount+(2), owner._mDR_RECORD_NO, value);
					return;
				}
			}
			owner._mDR_RECORD_NO = value;
		}
		/// <summary>
		/// Returns the stored key without any load check, so it reflects whatever was last assigned
		/// or copied from an object id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner) => owner._rECORD_NO;
		/// <summary>
		/// Slot 3. Any attached manager receives the write, with no flags check. Detached objects
		/// store the value directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
			if (_OpenAccessEnhancedStateManager != null)
			{
				_OpenAccessEnhancedStateManager.SetField<int>(owner, global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount+(3), owner._rECORD_NO, value);
				return;
			}
			owner._rECORD_NO = value;
		}
		/// <summary>
		/// Slot 4. Same check order as the other value getters, using GetField of short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_sOURCE(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner)
		{
			if (owner.OpenAccessEnhancedFlags  > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (_OpenAccessEnhancedStateManager != null)
				{
					int _inheritedFieldCount = global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount;
					if (!_OpenAccessEnhancedStateManager.IsLoaded(owner, _inheritedFieldCount+(4)))
						return _OpenAccessEnhancedStateManager.GetField<short>(owner, _inheritedFieldCount+(4), owner._sOURCE);
				}
			}
			return owner._sOURCE;
		}
		/// <summary>
		/// Same rule as the other value setters: nonzero flags and an attached manager route
		/// through SetField, and anything else writes the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sOURCE(global::Belsatra.MASTER_DETAIL_RATES_EXTRA owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags  != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (_OpenAccessEnhancedStateManager != null)
				{
					_OpenAccessEnhancedStateManager.SetField<short>(owner, global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount+(4), owner._sOURCE, value);
					return;
				}
			}
			owner._sOURCE = value;
		}
		/// <summary>
		/// If a manager is already attached, the current manager decides what to install, through
		/// ReplacingStateManager with the candidate. Only a detached object takes the given manager
		/// as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// The manager pushes a value into the backing field for one slot. The slot is the absolute
		/// field number minus the inherited count, which is never assigned and so stays 0. The slot
		/// order is 0 CHARGE_ORIGINAL, 1 MASTER_DETAIL_RATE, 2 MDR_RECORD_NO, 3 RECORD_NO, 4
		/// SOURCE, matching the registration array in the static constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch ((fieldNumber - global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
				this._cHARGE_ORIGINAL = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					return;
				case 1:
				this._mASTER_DETAIL_RATE = (global::Belsatra.MASTER_DETAIL_RATE)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 2:
				this._mDR_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 3:
				this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 4:
				this._sOURCE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					return;
				// Any number outside 0 to 4 ends here. The method requires an attached manager,
				// because each case calls it without a null check.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the current raw field value for a slot to the
		/// manager, using the same slot numbering and the same out-of-range exception.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - global::Belsatra.MASTER_DETAIL_RATES_EXTRA.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _cHARGE_ORIGINAL);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _mASTER_DETAIL_RATE);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mDR_RECORD_NO);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO);
					return;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _sOURCE);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Gives the attached manager a chance to act before the object is serialized. With no
		/// manager it does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Pulls the flags from the manager, which is why OpenAccessEnhancedNewInstance calls it
		/// after the manager is attached. Without a manager the flags keep their value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Processes the numbers in array order. An empty array does nothing, and an invalid number
		/// throws after the earlier slots have already been replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides each listed slot in order. A bad number throws partway through, after the
		/// earlier slots were already handed to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
							/// <summary>
							/// Factory passed to the registry in the static constructor, so the
							/// runtime can build instances without public reflection.
							/// </summary>
							[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::Belsatra.MASTER_DETAIL_RATES_EXTRA();
		}
						/// <summary>
						/// Runs once, before first use of the type. It describes the five backing
						/// fields by reflection, in slot order, and registers the type with
						/// IntIdentity as its id type. RECORD_NO is the only entry whose first flag
						/// is true.
						/// </summary>
						[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
						static MASTER_DETAIL_RATES_EXTRA()
		{
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
		infos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MASTER_DETAIL_RATES_EXTRA).GetField("_cHARGE_ORIGINAL", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance),false,true,false,"CHARGE_ORIGINAL");
		infos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MASTER_DETAIL_RATES_EXTRA).GetField("_mASTER_DETAIL_RATE", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance),false,false,false,"MASTER_DETAIL_RATE");
		infos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MASTER_DETAIL_RATES_EXTRA).GetField("_mDR_RECORD_NO", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance),false,true,false,"MDR_RECORD_NO");
		infos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MASTER_DETAIL_RATES_EXTRA).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance),true,false,false,"RECORD_NO");
		infos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MASTER_DETAIL_RATES_EXTRA).GetField("_sOURCE", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance),false,true,false,"SOURCE");
			// No key type is passed to RegisterType, so only the identity type and the field array
			// describe the type.
			global::System.Type key = null;
				System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
				Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MASTER_DETAIL_RATES_EXTRA), idType, infos, key, OpenAccessEnhancedCreateInstance );
		}
		/// <summary>
		/// Marked as not serialized, so a deserialized copy arrives detached and all accessors fall
		/// back to the backing fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized()]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Starts at 0 and is replaced only through OpenAccessEnhancedReplaceFlags. The value
		/// getters require it to be positive and the value setters require it to be nonzero before
		/// they involve the manager.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;
		/// <summary>
		/// Never assigned here, so it keeps the default 0 and slot numbers equal absolute field
		/// numbers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Matches the five entries registered in the static constructor and the five cases in
		/// ReplaceField and ProvideField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 5;
		/// <summary>
		/// With the inherited count at 0, this returns 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 5 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Throws on every call. The identity is a single int field, built through
		/// OpenAccessEnhancedNewObjectIdInstance from the key instead of copied into an existing
		/// id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId (Telerik.OpenAccess.IObjectId id) {
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts the id to IntIdentity, so any other id type throws InvalidCastException. It writes
		/// the key straight into the backing field, bypassing the manager, as NewInstance needs for
		/// a freshly created object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId (Telerik.OpenAccess.IObjectId id) {
			global::Telerik.OpenAccess.RT.OID.IntIdentity objectid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = (int)objectid.getKey();
		}
		/// <summary>
		/// Wraps the current key value, so an object with RECORD_NO 0 produces an identity with key
		/// 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.MASTER_DETAIL_RATES_EXTRA), this._rECORD_NO);
		}
		/// <summary>
		/// Builds the identity from its string form. Parsing and rejecting the string are left to
		/// IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.MASTER_DETAIL_RATES_EXTRA), idString);
		}
		/// <summary>
		/// Order matters: the manager must be attached before ReplaceFlags can read flags from it,
		/// and the key is copied last into the raw field. The result then has the id's key and the
		/// manager's flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			global::Belsatra.MASTER_DETAIL_RATES_EXTRA result = new global::Belsatra.MASTER_DETAIL_RATES_EXTRA();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		/// <summary>
		/// Same construction as the overload above but with no key copied, so RECORD_NO stays 0
		/// until it is set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::Belsatra.MASTER_DETAIL_RATES_EXTRA result = new global::Belsatra.MASTER_DETAIL_RATES_EXTRA();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
}
}
