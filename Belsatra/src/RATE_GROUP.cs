/*
 * Maps a record with an integer RECORD_NO key and a string RATE_GROUP1 value onto the Telerik
 * OpenAccess persistence runtime. The public properties send reads and writes through static
 * accessor methods. Once a state manager is attached and flags are set, those methods hand values
 * to the manager by slot number instead of using only the backing field. The static constructor
 * registers the type with the runtime, together with its two slots, an IntIdentity key type and a
 * factory. The runtime builds instances through NewInstance, which attaches the state manager
 * first, then replaces the flags, then copies the key when an id is given.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
namespace Belsatra
{
	public class RATE_GROUP : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		private int _rECORD_NO;
		private string _rATE_GROUP1;
		/// <summary>
		/// The getter always returns the backing field directly; only the setter can involve the
		/// state manager.
		/// </summary>
		public virtual int RECORD_NO { get { return OpenAccessEnhancedGet_rECORD_NO(this); } set { OpenAccessEnhancedSet_rECORD_NO(this, value); } }
		public virtual string RATE_GROUP1 { get { return OpenAccessEnhancedGet_rATE_GROUP1(this); } set { OpenAccessEnhancedSet_rATE_GROUP1(this, value); } }

		public RATE_GROUP()
		{
		}

/// <summary>
/// This method and the four query methods after it return false when no state manager is attached,
/// so a detached object reports itself as not persistent, transactional, new, dirty or deleted.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
/// <summary>
/// With no state manager attached this returns without recording anything.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager==null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
/// <summary>
/// This method and the next return null for a detached object rather than throwing.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager==null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager==null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rATE_GROUP1(RATE_GROUP owner)
		{
			// A flag value of zero or below means the backing field is read directly, without
			// asking the state manager whether the slot is loaded.
			if (owner.OpenAccessEnhancedFlags<=0)
				return owner._rATE_GROUP1;
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm == null) 
				return owner._rATE_GROUP1;
			// The inherited count is 0, so RATE_GROUP1 sits in slot 0, matching fields[0] in the
			// static constructor.
			int __slot = 0+OpenAccessEnhancedInheritedFieldCount;
			if (!sm.IsLoaded(owner, __slot))
				return sm.GetStringField(owner, __slot, owner._rATE_GROUP1);
			return owner._rATE_GROUP1;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rATE_GROUP1(RATE_GROUP owner, string value)
		{
			// Only a flag value of exactly zero writes the field directly; any other value,
			// including a negative one, goes through the state manager when one is attached.
			if (owner.OpenAccessEnhancedFlags==0)
			{
				owner._rATE_GROUP1 = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm==null)
			{
				owner._rATE_GROUP1 = value;
				return;
			}
			int __slot = 0+OpenAccessEnhancedInheritedFieldCount;
			sm.SetStringField(owner, __slot, owner._rATE_GROUP1, value);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(RATE_GROUP owner)
		{
			return owner._rECORD_NO;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(RATE_GROUP owner, int value)
		{
			// Unlike the RATE_GROUP1 setter, this has no flags check, so any attached state
			// manager receives the write.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm==null)
			{
				owner._rECORD_NO = value;
				return;
			}
			// RECORD_NO is slot 1, matching fields[1] in the static constructor.
			int __slot = 1+OpenAccessEnhancedInheritedFieldCount;
			sm.SetField<int>(owner, __slot, owner._rECORD_NO, value);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An existing manager is asked to produce its replacement, so it takes part in the
			// swap; on first attach the given manager is simply stored.
			if (OpenAccessEnhancedStateManager!=null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are offset by the inherited count of 0, so 0 maps to RATE_GROUP1 and 1
			// maps to RECORD_NO; a value such as 2 or -1 throws MemberAccessException. This
			// mapping must stay in step with the accessors and the registry order.
			switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: _rATE_GROUP1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 1: _rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Pushes the current field values to the state manager using the same slot mapping as
			// ReplaceField.
			switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rATE_GROUP1); break;
				case 1: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			// Without a manager the flags keep their prior value (0 on a fresh object), so the
			// accessors keep using the fields directly.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Slots are processed in array order; an empty array does nothing, and a null array
			// throws when its length is read.
			int __cnt = fieldNumbers.Length;
			for (int i=0; i<__cnt; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			int __cnt = fieldNumbers.Length;
			for (int i=0; i<__cnt; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Passed to the registry as a delegate so the runtime can create instances without
			// reflection on the constructor.
			return new RATE_GROUP();
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        static RATE_GROUP()
        {
            OpenAccessEnhancedSlotCount = 2;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The position of each entry in this array is its slot number, so the order must match
            // the accessors and the switch statements.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RATE_GROUP).GetField("_rATE_GROUP1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RATE_GROUP1");
            // RECORD_NO is the only entry whose first flag is true, and it is the field that the
            // IntIdentity key holds.
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RATE_GROUP).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            // Null, since no persistent base type supplies a key.
            Type hasinheritedpk = null;
            Type registrytype = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RATE_GROUP), registrytype, fields, hasinheritedpk, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Two own slots plus 0 inherited gives 2.
			return 2+OpenAccessEnhancedInheritedFieldCount;
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// This method always throws; for a single-field identity the key moves only through
			// CopyKeyFieldsFromObjectId and NewObjectIdInstance.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for any other identity type. The key is then
			// written to the field directly, bypassing the state manager.
			Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)(object)id;
			_rECORD_NO = key.getKey();
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Built from the current RECORD_NO, so an object holding 42 yields an IntIdentity for
			// RATE_GROUP with key 42.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(RATE_GROUP), _rECORD_NO);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Turning the string into a key is left to IntIdentity.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(RATE_GROUP), idString);
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The order matters: ReplaceFlags returns early without a manager, so attaching the
			// manager after it would leave the flags at 0.
			var obj = new RATE_GROUP();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			obj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return obj;
		}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			var obj = new RATE_GROUP();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		/// <summary>
		/// Marked NonSerialized, so a deserialized copy has no manager and zero flags, and its
		/// accessors fall back to the fields.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 0;
	}
}
