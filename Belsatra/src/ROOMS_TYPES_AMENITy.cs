/*
 * Defines a persistent record that links a ROOM_TYPE to an AMENITy. It holds both linking numbers,
 * the linked objects themselves and creation stamps, and is keyed by an integer RECORD_NO. Every
 * public property forwards to a static get/set pair that uses the private field directly until a
 * Telerik OpenAccess StateManager is attached; after that, the read or write goes through the
 * manager with a fixed slot number. The manager also drives the object through the ReplaceField
 * and ProvideField switches, and these must use the same slot numbering as the accessors and the
 * registry array built in the static constructor. Identity is an IntIdentity built from RECORD_NO,
 * and NewInstance attaches a manager, pulls its flags and copies the key, in that order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace Belsatra
{
  /// <summary>
  /// Implements PersistenceCapable so the OpenAccess runtime can create instances, read and write
  /// fields by number and query state; with no state manager attached it behaves as a plain data
  /// object.
  /// </summary>
  public class ROOMS_TYPES_AMENITy : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Identity key, slot 5; it is the value wrapped in an IntIdentity by
    /// OpenAccessEnhancedNewObjectIdInstance and overwritten from one in
    /// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
    /// </summary>
    private int _rECORD_NO;
    /// <summary>
    /// Slot 7; this number is kept alongside the ROOM_TYPE reference in slot 6, and setting one
    /// does not change the other in this class.
    /// </summary>
    private System.Nullable<System.Int32> _rT_RECORD_NO;
    /// <summary>
    /// Slot 0; held separately from the AMENITy reference in slot 1, and setting one does not
    /// update the other here.
    /// </summary>
    private System.Nullable<System.Int32> _aMENITY_RECORD_NO;
    /// <summary>
    /// Slot 3; read and written independently of the time value in slot 4.
    /// </summary>
    private System.Nullable<DateTime> _cREATED_DATE;
    /// <summary>
    /// Slot 4; its own nullable DateTime, handled like CREATED_DATE.
    /// </summary>
    private System.Nullable<DateTime> _cREATED_TIME;
    /// <summary>
    /// Slot 2; nullable Int32 with the same accessor pattern as the other nullable slots.
    /// </summary>
    private System.Nullable<System.Int32> _cREATED_BY;
    /// <summary>
    /// Slot 6; an object reference, so its accessors use GetObjectField and SetObjectField and do
    /// not make the flags check that the nullable slots make.
    /// </summary>
    private ROOM_TYPE _rOOM_TYPE;
    /// <summary>
    /// Slot 1; object reference handled the same way as _rOOM_TYPE.
    /// </summary>
    private AMENITy _aMENITy;
    /// <summary>
    /// Offset added to every local slot number. It is never assigned in this class, so it keeps its
    /// default of zero, and slots 0 to 7 are the field numbers the state manager sees.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Attached OpenAccess manager, or null while the object is detached. It is NonSerialized, so a
    /// serialized copy arrives without one, and every accessor and status query tests it for null
    /// before use.
    /// </summary>
    [global::System.NonSerialized(), EditorBrowsable(EditorBrowsableState.Never)]
    protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    /// <summary>
    /// Copied from the manager by OpenAccessEnhancedReplaceFlags. Nullable-field getters consult
    /// the manager only when this is above zero, setters only when it is non-zero, so a newly
    /// constructed object reads and writes its fields directly.
    /// </summary>
    [global::System.NonSerialized(), EditorBrowsable(EditorBrowsableState.Never)]
    protected global::System.Int16 OpenAccessEnhancedFlags;
    /// <summary>
    /// Set to 8 in the static constructor, matching the eight registered fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Virtual property routed through the static accessors; the getter always returns the private
    /// field without asking the manager, while the setter reports changes to an attached manager.
    /// </summary>
    public virtual int RECORD_NO
    {
      get {return OpenAccessEnhancedGet_rECORD_NO(this);}
      set {OpenAccessEnhancedSet_rECORD_NO(this, value);}
    }
    
    /// <summary>
    /// Routed through the slot 7 accessors, so a read on a managed object whose slot is not loaded
    /// returns what the state manager supplies.
    /// </summary>
    public virtual System.Nullable<System.Int32> RT_RECORD_NO
    {
      get {return OpenAccessEnhancedGet_rT_RECORD_NO(this);}
      set {OpenAccessEnhancedSet_rT_RECORD_NO(this, value);}
    }
    
    /// <summary>
    /// Slot 0 accessors; same lazy-read and managed-write path as RT_RECORD_NO.
    /// </summary>
    public virtual System.Nullable<System.Int32> AMENITY_RECORD_NO
    {
      get {return OpenAccessEnhancedGet_aMENITY_RECORD_NO(this);}
      set {OpenAccessEnhancedSet_aMENITY_RECORD_NO(this, value);}
    }
    
    /// <summary>
    /// Slot 3 accessors; the DateTime variant of the nullable pattern.
    /// </summary>
    public virtual System.Nullable<DateTime> CREATED_DATE
    {
      get {return OpenAccessEnhancedGet_cREATED_DATE(this);}
      set {OpenAccessEnhancedSet_cREATED_DATE(this, value);}
    }
    
    /// <summary>
    /// Slot 4 accessors, same path as CREATED_DATE.
    /// </summary>
    public virtual System.Nullable<DateTime> CREATED_TIME
    {
      get {return OpenAccessEnhancedGet_cREATED_TIME(this);}
      set {OpenAccessEnhancedSet_cREATED_TIME(this, value);}
    }
    
    /// <summary>
    /// Slot 2 accessors, same nullable Int32 path as the record-number properties.
    /// </summary>
    public virtual System.Nullable<System.Int32> CREATED_BY
    {
      get {return OpenAccessEnhancedGet_cREATED_BY(this);}
      set {OpenAccessEnhancedSet_cREATED_BY(this, value);}
    }
    
    /// <summary>
    /// Reference to the linked ROOM_TYPE; its accessors consult an attached manager whatever the
    /// flags hold.
    /// </summary>
    public virtual ROOM_TYPE ROOM_TYPE
    {
      get {return OpenAccessEnhancedGet_rOOM_TYPE(this);}
      set {OpenAccessEnhancedSet_rOOM_TYPE(this, value);}
    }
    
    /// <summary>
    /// Reference to the linked AMENITy, slot 1, with the same object-field path as ROOM_TYPE.
    /// </summary>
    public virtual AMENITy AMENITy
    {
      get {return OpenAccessEnhancedGet_aMENITy(this);}
      set {OpenAccessEnhancedSet_aMENITy(this, value);}
    }
    
    
    /// <summary>
    /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both NewInstance
    /// overloads; it leaves the manager null and the flags zero.
    /// </summary>
    public ROOMS_TYPES_AMENITy(){}
    
    
    /// <summary>
    /// The status queries from here to OpenAccessEnhancedGetObjectId share one pattern: with no
    /// state manager they report the detached default of false or null, otherwise they delegate to
    /// the manager, passing this object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return false;
        }
      return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return false;
        }
      return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return false;
        }
      return this.OpenAccessEnhancedStateManager.IsNew(this);
    }
    /// <summary>
    /// fieldName goes to the manager unchanged; nothing here checks it against the registered names
    /// such as "RT_RECORD_NO".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName)
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return false;
        }
      return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return false;
        }
      return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    }
    /// <summary>
    /// Does nothing on a detached object, so marking a field dirty before a manager is attached
    /// leaves no trace here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return;
        }
      this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        {
        return null;
        }
      return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
    {
      if (this.OpenAccessEnhancedStateManager == null) 
        return null;
      return this.OpenAccessEnhancedStateManager.GetObjectId(this);
    }
    /// <summary>
    /// Slot 0 getter. When flags are positive and a manager is attached, a field the manager
    /// reports as not loaded is fetched through GetNullableField, with the current value as the
    /// fallback argument; in every other case the private field is returned as is.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_aMENITY_RECORD_NO(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNo))
            return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._aMENITY_RECORD_NO);
        }
      }
      return owner._aMENITY_RECORD_NO;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_aMENITY_RECORD_NO(Belsatra.ROOMS_TYPES_AMENITy owner, System.Nullable<System.Int32> value)
    {
      // Flags is an Int16, so a negative value bypasses the manager on reads, which test > 0, but
      // not on writes, which test != 0.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // The manager receives the slot number, old value and new value, and the method returns
          // without assigning, leaving the stored field to the manager.
          stateManager.SetNullableField<System.Int32>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aMENITY_RECORD_NO, value);
          return;
        }
      }
      owner._aMENITY_RECORD_NO = value;
    }
    
    /// <summary>
    /// Object getter for slot 1. Unlike the nullable getters it checks only for an attached
    /// manager, not the flags, and casts GetObjectField's result back to AMENITy, so an object of
    /// another type throws InvalidCastException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Belsatra.AMENITy OpenAccessEnhancedGet_aMENITy(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNo))
          return (Belsatra.AMENITy)stateManager.GetObjectField(owner, fieldNo, owner._aMENITy);
      }
      return owner._aMENITy;
    }
    
    /// <summary>
    /// With a manager attached, the old and new references go to it and the direct assignment is
    /// skipped; a detached object just stores the reference.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_aMENITy(Belsatra.ROOMS_TYPES_AMENITy owner, Belsatra.AMENITy value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aMENITy, value);
        return;
      }
      owner._aMENITy = value;
    }
    
    /// <summary>
    /// Slot 2 getter with the same lazy-read pattern as slot 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_cREATED_BY(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNo))
            return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._cREATED_BY);
        }
      }
      return owner._cREATED_BY;
    }
    
    /// <summary>
    /// Slot 2 setter; same managed-or-direct choice as the slot 0 setter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATED_BY(Belsatra.ROOMS_TYPES_AMENITy owner, System.Nullable<System.Int32> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<System.Int32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
          return;
        }
      }
      owner._cREATED_BY = value;
    }
    
    /// <summary>
    /// Slot 3 getter, worked through: with flags 1, a manager attached and IsLoaded(owner, 3)
    /// false, the result comes from GetNullableField&lt;DateTime&gt;(owner, 3, current); with
    /// IsLoaded true or flags 0, the private _cREATED_DATE is returned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<DateTime> OpenAccessEnhancedGet_cREATED_DATE(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNo))
            return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._cREATED_DATE);
        }
      }
      return owner._cREATED_DATE;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATED_DATE(Belsatra.ROOMS_TYPES_AMENITy owner, System.Nullable<DateTime> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
          return;
        }
      }
      owner._cREATED_DATE = value;
    }
    
    /// <summary>
    /// Slot 4 getter, identical in shape to the slot 3 getter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<DateTime> OpenAccessEnhancedGet_cREATED_TIME(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNo))
            return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._cREATED_TIME);
        }
      }
      return owner._cREATED_TIME;
    }
    
    /// <summary>
    /// Slot 4 setter, identical in shape to the slot 3 setter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATED_TIME(Belsatra.ROOMS_TYPES_AMENITy owner, System.Nullable<DateTime> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<System.DateTime>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
          return;
        }
      }
      owner._cREATED_TIME = value;
    }
    
    /// <summary>
    /// Returns the key field directly even with a manager attached; slot 5 is never fetched lazily
    /// here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      return owner._rECORD_NO;
    }
    
    /// <summary>
    /// Slot 5 setter: forwards to SetField&lt;Int32&gt; whenever a manager is attached, whatever
    /// the flags hold, since the key is a non-nullable int.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.ROOMS_TYPES_AMENITy owner, int value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetField<System.Int32>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
        return;
      }
      owner._rECORD_NO = value;
    }
    
    /// <summary>
    /// Slot 6 getter, shaped like the AMENITy getter, with the result cast to ROOM_TYPE.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Belsatra.ROOM_TYPE OpenAccessEnhancedGet_rOOM_TYPE(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNo))
          return (Belsatra.ROOM_TYPE)stateManager.GetObjectField(owner, fieldNo, owner._rOOM_TYPE);
      }
      return owner._rOOM_TYPE;
    }
    
    /// <summary>
    /// Slot 6 setter, shaped like the AMENITy setter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rOOM_TYPE(Belsatra.ROOMS_TYPES_AMENITy owner, Belsatra.ROOM_TYPE value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_TYPE, value);
        return;
      }
      owner._rOOM_TYPE = value;
    }
    
    /// <summary>
    /// Slot 7 getter, the highest local slot; with the inherited count at zero it is field number
    /// 7.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_rT_RECORD_NO(Belsatra.ROOMS_TYPES_AMENITy owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNo))
            return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._rT_RECORD_NO);
        }
      }
      return owner._rT_RECORD_NO;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rT_RECORD_NO(Belsatra.ROOMS_TYPES_AMENITy owner, System.Nullable<System.Int32> value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetNullableField<System.Int32>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rT_RECORD_NO, value);
          return;
        }
      }
      owner._rT_RECORD_NO = value;
    }
    /// <summary>
    /// If a manager is already attached, the current one decides the result through
    /// ReplacingStateManager; only a detached object takes the argument directly. Passing null to a
    /// detached object leaves it detached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      if (this.OpenAccessEnhancedStateManager != null)
        this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
      else
        this.OpenAccessEnhancedStateManager = stateManager;
    }
    /// <summary>
    /// Pulls one field's value from the manager into the private field. The case number is
    /// fieldNumber minus the inherited count, and the cases must follow the same slot order as the
    /// accessors and the registry array, or values land in the wrong fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The manager is dereferenced without a null check, so it must be attached. For example,
      // fieldNumber 6 selects case 6 and casts the returned object to ROOM_TYPE; a number outside
      // 0 to 7 after subtraction throws MemberAccessException.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this._aMENITY_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
          break;

        case 1:
          this._aMENITy = (Belsatra.AMENITy)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;

        case 2:
          this._cREATED_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
          break;

        case 3:
          this._cREATED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;

        case 4:
          this._cREATED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;

        case 5:
          this._rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
          break;

        case 6:
          this._rOOM_TYPE = (Belsatra.ROOM_TYPE)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;

        case 7:
          this._rT_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
          break;

        default:
          throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }
    }
    /// <summary>
    /// Mirror of OpenAccessEnhancedReplaceField: pushes one slot's current private value to the
    /// manager through the Provided call that matches its type, with the same range rule and the
    /// same need for an attached manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._aMENITY_RECORD_NO);
          break;

        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._aMENITy);
          break;

        case 2:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._cREATED_BY);
          break;

        case 3:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
          break;

        case 4:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
          break;

        case 5:
          OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._rECORD_NO);
          break;

        case 6:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rOOM_TYPE);
          break;

        case 7:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._rT_RECORD_NO);
          break;

        default:
          throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
      }
    }
    /// <summary>
    /// No-op when detached; otherwise it lets the manager handle this object before serialization,
    /// since the manager and flags fields themselves are not serialized.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        return;
      OpenAccessEnhancedStateManager.PreSerialize(this);
    }
    /// <summary>
    /// Copies the flags from the manager; on a detached object they keep their current value, which
    /// is zero after construction.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
      if (this.OpenAccessEnhancedStateManager == null)
        return;
      this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }
    /// <summary>
    /// Replaces fields in array order. An empty array does nothing, a null array throws, a repeated
    /// number is fetched again, and an invalid number throws after the earlier entries have already
    /// been written.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(global::System.Int32[] fieldNumbers)
    {
      for (int i = 0; i < fieldNumbers.Length; ++i)
        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
    }
    /// <summary>
    /// Same iteration as OpenAccessEnhancedReplaceFields, pushing each listed slot to the manager
    /// instead.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(global::System.Int32[] fieldNumbers)
    {
      for (int i = 0; i < fieldNumbers.Length; ++i)
        OpenAccessEnhancedProvideField(fieldNumbers[i]);
    }
    /// <summary>
    /// Factory handed to PersistentClassesRegistry.RegisterType as the CreateInstance delegate; it
    /// returns a detached object with all fields at their defaults.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new global::Belsatra.ROOMS_TYPES_AMENITy();
    }
    /// <summary>
    /// Runs once per AppDomain before the type is first used and registers it with eight
    /// RegistryFieldInfo entries, a null base type, IntIdentity as the identity type and the
    /// factory above. A null base type means no persistent base class, which fits the zero
    /// inherited count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static ROOMS_TYPES_AMENITy()
    {
      OpenAccessEnhancedSlotCount = 8;
      // The array index must equal the slot used by the accessors and switches, so adding a field
      // means renumbering all of them together. In the entries below, the first boolean is true
      // only for _rECORD_NO and the second only for the five Nullable fields, and the name strings
      // match the public property names.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] myAlFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
      myAlFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_aMENITY_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "AMENITY_RECORD_NO");
      myAlFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_aMENITy", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "AMENITy");
      myAlFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_BY");
      myAlFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
      myAlFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
      myAlFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
      myAlFields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_rOOM_TYPE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ROOM_TYPE");
      myAlFields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.ROOMS_TYPES_AMENITy).GetField("_rT_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "RT_RECORD_NO");
      global::System.Type myBaseType = null;
      global::System.Type myOidType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.ROOMS_TYPES_AMENITy), myOidType, myAlFields, myBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Belsatra.ROOMS_TYPES_AMENITy.OpenAccessEnhancedCreateInstance));
    }
    
    /// <summary>
    /// Total managed fields including inherited ones: 8 here, since the inherited count stays zero.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 8 + Belsatra.ROOMS_TYPES_AMENITy.OpenAccessEnhancedInheritedFieldCount;
    }
    
    /// <summary>
    /// Always throws: this type's identity is the single-field IntIdentity, so key fields are never
    /// copied into an id object by this path.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
    {
      throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }

    /// <summary>
    /// Casts the id to IntIdentity, so any other IObjectId throws InvalidCastException and a null
    /// id throws NullReferenceException at getKey. The key is written straight into _rECORD_NO,
    /// bypassing the setter and any manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
    {
      global::Telerik.OpenAccess.RT.OID.IntIdentity idHolder = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
      this._rECORD_NO = idHolder.getKey();
    }
    
    /// <summary>
    /// Builds an IntIdentity from the type and _rECORD_NO, read directly, so it reflects whatever
    /// key is stored at the moment of the call.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
    {
      return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.ROOMS_TYPES_AMENITy), this._rECORD_NO);
    }
    
    /// <summary>
    /// Builds the identity from its string form through IntIdentity's constructor; nothing here
    /// checks that the string matches an existing object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(global::System.String idString)
    {
      return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.ROOMS_TYPES_AMENITy), idString);
    }
    
    /// <summary>
    /// Order matters: the manager must be attached before OpenAccessEnhancedReplaceFlags, which
    /// does nothing when detached and would leave the flags at zero, and the key is copied last,
    /// straight into _rECORD_NO. The new object is returned and this instance is left unchanged.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      global::Belsatra.ROOMS_TYPES_AMENITy instance = new global::Belsatra.ROOMS_TYPES_AMENITy();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
      return instance;
    }

    /// <summary>
    /// Same as the overload above without the key copy, so RECORD_NO keeps its default until it is
    /// set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      global::Belsatra.ROOMS_TYPES_AMENITy instance = new global::Belsatra.ROOMS_TYPES_AMENITy();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

  }
}
