/*
 * Holds one currency record as a Telerik OpenAccess persistence-capable object: a string key, a
 * symbol, three hotel name strings, and the update date, time and user. Every public property goes
 * through a static get/set helper. That helper either touches the private field directly or, when
 * a state manager is attached and the flags allow it, goes through that manager using a fixed slot
 * number. OpenAccessEnhancedReplaceStateManager installs the manager, after which the runtime
 * moves values in and out through the ReplaceField and ProvideField switches. The static
 * constructor registers the eight slots and the StringIdentity key type with
 * PersistentClassesRegistry, so slot numbers, registry array positions and switch cases must all
 * stay in step.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace Belsatra
{
	/// <summary>
	/// Implements PersistenceCapable by hand, so the class itself answers every runtime request
	/// about its state, fields and identity.
	/// </summary>
	public class CURRENCY_CODE: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Private Fields
		
		/// <summary>
		/// Slot 0 and the identity key: StringIdentity wraps this value, and
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly.
		/// </summary>
		private string _cURRENCY_CODE1;
		/// <summary>
		/// Slot 4, not slot 1: slots follow the alphabetical order of the field names, not the
		/// order of declaration.
		/// </summary>
		private string _sYMBOL;
		private string _hOTEL_NAME_1;
		private string _hOTEL_NAME_2;
		private string _hOTEL_NAME_3;
		/// <summary>
		/// Date and time are kept in two separate nullable fields, slots 6 and 7.
		/// </summary>
		private Nullable<System.DateTime> _uPDATE_DATE;
		private Nullable<System.DateTime> _uPDATE_TIME;
		/// <summary>
		/// Slot 5, read and written through the manager's nullable int calls.
		/// </summary>
		private Nullable<int> _uPDATE_BY;

		#endregion //Private Fields
	


		#region Public Properties
		public virtual string CURRENCY_CODE1
		{
			// Unlike every other getter, the key getter never asks the state manager and always
			// returns the private field as it stands.
			get { return OpenAccessEnhancedGet_cURRENCY_CODE1(this); }
			// The key setter checks only whether a manager exists, ignoring the flags that gate
			// the other setters.
			set { OpenAccessEnhancedSet_cURRENCY_CODE1(this, value); }
		}
		
		
		public virtual string SYMBOL
		{
			get { return OpenAccessEnhancedGet_sYMBOL(this); }
			set { OpenAccessEnhancedSet_sYMBOL(this, value); }
		}
		
		
		public virtual string HOTEL_NAME_1
		{
			get { return OpenAccessEnhancedGet_hOTEL_NAME_1(this); }
			set { OpenAccessEnhancedSet_hOTEL_NAME_1(this, value); }
		}
		
		
		public virtual string HOTEL_NAME_2
		{
			get { return OpenAccessEnhancedGet_hOTEL_NAME_2(this); }
			set { OpenAccessEnhancedSet_hOTEL_NAME_2(this, value); }
		}
		
		
		public virtual string HOTEL_NAME_3
		{
			get { return OpenAccessEnhancedGet_hOTEL_NAME_3(this); }
			set { OpenAccessEnhancedSet_hOTEL_NAME_3(this, value); }
		}
		
		
		public virtual Nullable<System.DateTime> UPDATE_DATE
		{
			get { return OpenAccessEnhancedGet_uPDATE_DATE(this); }
			set { OpenAccessEnhancedSet_uPDATE_DATE(this, value); }
		}
		
		
		public virtual Nullable<System.DateTime> UPDATE_TIME
		{
			get { return OpenAccessEnhancedGet_uPDATE_TIME(this); }
			set { OpenAccessEnhancedSet_uPDATE_TIME(this, value); }
		}
		
		
		public virtual Nullable<int> UPDATE_BY
		{
			get { return OpenAccessEnhancedGet_uPDATE_BY(this); }
			set { OpenAccessEnhancedSet_uPDATE_BY(this, value); }
		}

		#endregion //Public Properties
	
		#region Enhanced methods
		
		/// <summary>
		/// Stays null until OpenAccessEnhancedReplaceStateManager runs; while it is null every
		/// accessor falls back to the plain field. Being NonSerialized, a serialized copy comes
		/// back with null here and so behaves as a detached object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 [System.NonSerialized]
		 protected  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Gates the accessors: 0 makes getters and setters bypass the manager. Getters consult it
		/// only when the value is positive, setters whenever it is nonzero.
		/// OpenAccessEnhancedReplaceFlags fills it from the manager, and serialization skips it, so
		/// a deserialized copy has 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 
		[NonSerialized]
		protected short OpenAccessEnhancedFlags = new short();
		
		/// <summary>
		/// Nothing in this class assigns it, so it keeps its default 0 and every slot number equals
		/// its local index. For example, HOTEL_NAME_2 uses 2 + 0 = 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 8 in the static constructor, matching the eight persistent fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Needed by OpenAccessEnhancedCreateInstance and both NewInstance overloads, which
		/// construct an empty object and then attach state.
		/// </summary>
		public  CURRENCY_CODE() {}

		/// <summary>
		/// Each state query returns false when no manager is attached, so a freshly constructed
		/// object reports itself as not persistent, not new and not deleted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsPersistent()
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsTransactional()
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsNew()
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// Takes a field name rather than a slot number and passes it to the manager unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public  bool OpenAccessEnhancedIsDeleted()
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Silently does nothing on a detached object, so nothing records the change.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null while detached rather than throwing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if(OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null while detached. Once attached, the manager supplies the id, which for this
		/// class is a StringIdentity over the key.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public  Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if(OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  string OpenAccessEnhancedGet_cURRENCY_CODE1(CURRENCY_CODE owner)
		{
			return owner._cURRENCY_CODE1;
		}
		
		/// <summary>
		/// Writes slot 0 through SetStringField, passing both old and new value, whenever a manager
		/// exists. Otherwise it assigns the field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_cURRENCY_CODE1(CURRENCY_CODE owner, string value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cURRENCY_CODE1, value);
			}
			else
			{
				owner._cURRENCY_CODE1 = value;
			}
		}

		/// <summary>
		/// With positive flags, an attached manager and slot 1 not yet loaded, the value comes from
		/// GetStringField, which receives the current field value. In every other case, including
		/// negative flags, the field is returned as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  string OpenAccessEnhancedGet_hOTEL_NAME_1(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetStringField(owner, fieldIndex, owner._hOTEL_NAME_1);
				}
			}
			return owner._hOTEL_NAME_1;
		}
		
		/// <summary>
		/// With nonzero flags and a manager, the change goes only to SetStringField along with the
		/// old value and returns early. This method does not assign the field itself in that path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_hOTEL_NAME_1(CURRENCY_CODE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NAME_1, value);
					return;
				}
			}
			owner._hOTEL_NAME_1 = value;
		}

		/// <summary>
		/// Same lazy-read pattern as HOTEL_NAME_1, on slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  string OpenAccessEnhancedGet_hOTEL_NAME_2(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetStringField(owner, fieldIndex, owner._hOTEL_NAME_2);
				}
			}
			return owner._hOTEL_NAME_2;
		}
		
		/// <summary>
		/// Same manager-routed write as HOTEL_NAME_1, on slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_hOTEL_NAME_2(CURRENCY_CODE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NAME_2, value);
					return;
				}
			}
			owner._hOTEL_NAME_2 = value;
		}

		/// <summary>
		/// Slot 3 read, same pattern.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  string OpenAccessEnhancedGet_hOTEL_NAME_3(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetStringField(owner, fieldIndex, owner._hOTEL_NAME_3);
				}
			}
			return owner._hOTEL_NAME_3;
		}
		
		/// <summary>
		/// Slot 3 write, same pattern.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_hOTEL_NAME_3(CURRENCY_CODE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NAME_3, value);
					return;
				}
			}
			owner._hOTEL_NAME_3 = value;
		}

		/// <summary>
		/// SYMBOL is declared second but uses slot 4. Changing this number alone would
		/// desynchronise it from the registry entry and the switch cases.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  string OpenAccessEnhancedGet_sYMBOL(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetStringField(owner, fieldIndex, owner._sYMBOL);
				}
			}
			return owner._sYMBOL;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_sYMBOL(CURRENCY_CODE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._sYMBOL, value);
					return;
				}
			}
			owner._sYMBOL = value;
		}

		/// <summary>
		/// Slot 5 goes through the generic nullable int calls instead of the string ones, but the
		/// lazy-read rule is the same.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetNullableField<int>(owner, fieldIndex, owner._uPDATE_BY);
				}
			}
			return owner._uPDATE_BY;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_uPDATE_BY(CURRENCY_CODE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
					return;
				}
			}
			owner._uPDATE_BY = value;
		}

		/// <summary>
		/// Slot 6, nullable DateTime, same gating on flags and loaded state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._uPDATE_DATE);
				}
			}
			return owner._uPDATE_DATE;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_uPDATE_DATE(CURRENCY_CODE owner, Nullable<System.DateTime> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
					return;
				}
			}
			owner._uPDATE_DATE = value;
		}

		/// <summary>
		/// Slot 7, nullable DateTime. It is the last slot, matching the slot count of 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(CURRENCY_CODE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0 )
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
						return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._uPDATE_TIME);
				}
			}
			return owner._uPDATE_TIME;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static  void OpenAccessEnhancedSet_uPDATE_TIME(CURRENCY_CODE owner, Nullable<System.DateTime> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField<System.DateTime>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
					return;
				}
			}
			owner._uPDATE_TIME = value;
		}

		/// <summary>
		/// With no current manager, the new one is stored directly. Otherwise the current manager's
		/// ReplacingStateManager decides what gets stored, and its return value replaces the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if(OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// The manager pushes a value into one field by slot number. For example, fieldNumber 4
		/// minus inherited count 0 selects case 4 and sets _sYMBOL. It dereferences the manager
		/// without a check, so it needs one attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 :
					_cURRENCY_CODE1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1 :
					_hOTEL_NAME_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2 :
					_hOTEL_NAME_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3 :
					_hOTEL_NAME_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4 :
					_sYMBOL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5 :
					_uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 6 :
					_uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 7 :
					_uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				default:
					// Any slot outside 0 to 7, such as 8 or -1, ends here as a
					// MemberAccessException.
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: hands the current field value for a slot to the manager.
		/// The case numbers must match ReplaceField and the registry array.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 :
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cURRENCY_CODE1);
					break;
				case 1 :
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_NAME_1);
					break;
				case 2 :
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_NAME_2);
					break;
				case 3 :
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_NAME_3);
					break;
				case 4 :
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sYMBOL);
					break;
				case 5 :
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATE_BY);
					break;
				case 6 :
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_DATE);
					break;
				case 7 :
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_TIME);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Lets an attached manager prepare the object before serialization. Without one, nothing
		/// happens.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Without a manager the flags keep their current value, so an object that was never
		/// attached keeps 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies the slots in array order. An empty array changes nothing, a duplicate slot is
		/// replaced again, and a null array throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Walks the array in order exactly like OpenAccessEnhancedReplaceFields, but provides
		/// values instead of receiving them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		/// <summary>
		/// Factory passed to the registry as a CreateInstance delegate, so the runtime can
		/// construct objects without reflection on the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new CURRENCY_CODE();
		}
		/// <summary>
		/// Runs once per type before first use. It records the slot count and registers fields,
		/// identity type and factory with PersistentClassesRegistry.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 static CURRENCY_CODE()
		{
			OpenAccessEnhancedSlotCount = 8;
			// Array position equals slot number, so entry order here must match the accessor
			// indexes and both switches.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
			// Fields are found by name through reflection, and GetField returns null when no field
			// matches, so renaming a private field requires updating this string. Only this key
			// entry uses the flag pattern true, false, false.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_cURRENCY_CODE1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "CURRENCY_CODE1");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_hOTEL_NAME_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NAME_1");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_hOTEL_NAME_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NAME_2");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_hOTEL_NAME_3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NAME_3");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_sYMBOL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SYMBOL");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CURRENCY_CODE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
			// A null base type registers the class with no persistent parent, consistent with an
			// inherited field count of 0.
			Type baseClassType = null;
			// The identity is a single string key, which is why the key methods below cast to and
			// construct StringIdentity.
			Type simpleKeyIdentityType = typeof(Telerik.OpenAccess.RT.OID.StringIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CURRENCY_CODE), simpleKeyIdentityType, fields, baseClassType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		/// <summary>
		/// Returns 8 + 0 = 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 8 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Always throws for this single-field identity class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		/// <summary>
		/// The cast throws InvalidCastException for any id that is not a StringIdentity, and a null
		/// id fails at getKey. The key is written straight to the field, bypassing the setter and
		/// the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.StringIdentity k = (Telerik.OpenAccess.RT.OID.StringIdentity)id;
			_cURRENCY_CODE1 = k.getKey();
		}
		/// <summary>
		/// Builds the identity from the current key field value at the moment of the call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return  new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(CURRENCY_CODE), this._cURRENCY_CODE1);
		}
		/// <summary>
		/// Builds an identity from a given string without touching this object's state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(CURRENCY_CODE), idString);
		}
		/// <summary>
		/// Order matters here. The manager is attached first, then flags are read from it, then the
		/// key is restored from the id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			CURRENCY_CODE instance = new CURRENCY_CODE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Must come after the manager is attached, because OpenAccessEnhancedReplaceFlags
			// returns early without one and would leave the flags at 0.
			instance.OpenAccessEnhancedReplaceFlags();
			// Only the key comes from the id. The other seven slots stay at their defaults until
			// the manager replaces or lazily loads them.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same setup without an id, so the key field stays null.
			CURRENCY_CODE instance = new CURRENCY_CODE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion //Enhanced methods
	}
}
