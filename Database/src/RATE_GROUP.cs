/*
 * Maps rows of the RATE_GROUPS table to RATE_GROUP objects managed by Telerik OpenAccess. Each
 * object has an integer RECORD_NO key, a short RATE_GROUP code and a collection of related
 * ROOM_RATES_GROUP rows. Public properties go through static accessor methods. With no state
 * manager attached, these read and write the private backing fields directly; otherwise they route
 * through the attached StateManager, which loads fields lazily and tracks changes. The state
 * manager reaches fields by number (0 code, 1 key, 2 collection, plus an inherited count of zero)
 * through the provide and replace methods, and the static constructor registers the fields in that
 * same order.
 */
using Telerik.OpenAccess;
using System.Collections.Generic;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel;

namespace Database {
  /// <summary>
  /// Each instance is stored in RATE_GROUPS, and CacheStrategy.No turns off OpenAccess caching for
  /// this type.
  /// </summary>
  [Telerik.OpenAccess.TableAttribute("RATE_GROUPS")]
  [Telerik.OpenAccess.CacheStrategyAttribute(CacheStrategy.No)]
  public class RATE_GROUP : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

    /// <summary>
    /// Runs once before the type is first used, so the registry already knows the identity type,
    /// the persistent fields and the factory before any instance is loaded.
    /// </summary>
    static RATE_GROUP() {
      // Fields are found by reflection under their private names, so renaming _rATEGROUP1,
      // _rECORDNO or _rOOMRATESGROUPs without updating these strings makes GetField return null.
      // The array order (code, key, collection) matches field numbers 0, 1 and 2 used by the
      // accessors and switch statements below.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
        typeof(global::Database.RATE_GROUP),
        typeof(Telerik.OpenAccess.RT.OID.IntIdentity),
        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] 
        {
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(global::Database.RATE_GROUP).GetField("_rATEGROUP1",
              System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true
            , false, "RATE_GROUP1"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(global::Database.RATE_GROUP).GetField("_rECORDNO",
              System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false
            , false, "RECORD_NO"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
            typeof(global::Database.RATE_GROUP).GetField("_rOOMRATESGROUPs",
              System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false
            , false, "ROOM_RATES_GROUPs"),
        },
        null,
        new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Database.RATE_GROUP.OpenAccessEnhancedCreateInstance));
    }

    #region Persistent fields
    /// <summary>
    /// Primary key column; its value also becomes the IntIdentity object id, see
    /// OpenAccessEnhancedNewObjectIdInstance.
    /// </summary>
    [Telerik.OpenAccess.ColumnAttribute("RECORD_NO", IsPrimaryKey = true, OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
    [Telerik.OpenAccess.StorageAttribute("_rECORDNO")]
    public virtual int RECORD_NO {
      get {
        return OpenAccessEnhancedGet_rECORDNO(this);
      }
      set {
        // Goes through the state manager when one is attached, so a key change on a managed object
        // is reported to it rather than written silently.
        OpenAccessEnhancedSet_rECORDNO(this, value);
      }
    }

    /// <summary>
    /// Named RATE_GROUP1 because C# forbids a member with the same name as its enclosing type; it
    /// still maps to the RATE_GROUP column, a VARCHAR of length 10.
    /// </summary>
    [Telerik.OpenAccess.ColumnAttribute("RATE_GROUP", OpenAccessType = Telerik.OpenAccess.OpenAccessType.String, Length = 10, Scale = 0, SqlType = "VARCHAR")]
    [Telerik.OpenAccess.StorageAttribute("_rATEGROUP1")]
    public virtual string RATE_GROUP1 {
      get {
        // May return a value loaded on demand rather than the backing field; see
        // OpenAccessEnhancedGet_rATEGROUP1.
        return OpenAccessEnhancedGet_rATEGROUP1(this);
      }
      set {
        OpenAccessEnhancedSet_rATEGROUP1(this, value);
      }
    }

    /// <summary>
    /// Mapped as the inverse of the RATE_GROUP property on ROOM_RATES_GROUP; there is no public
    /// setter, so callers change membership through the list itself.
    /// </summary>
    [Telerik.OpenAccess.CollectionAttribute(InverseProperty = "RATE_GROUP")]
    [Telerik.OpenAccess.StorageAttribute("_rOOMRATESGROUPs")]
    public virtual IList<global::Database.ROOM_RATES_GROUP> ROOM_RATES_GROUPs {
      get {
        return OpenAccessEnhancedGet_rOOMRATESGROUPs(this);
      }
    }
    #endregion

    #region Persistent fields declaration

    private int _rECORDNO;

    private string _rATEGROUP1;

    /// <summary>
    /// Starts as an empty List so a new, unmanaged RATE_GROUP returns an empty collection instead
    /// of null.
    /// </summary>
    private IList<global::Database.ROOM_RATES_GROUP> _rOOMRATESGROUPs = new List<global::Database.ROOM_RATES_GROUP>();
    #endregion

    #region Constructors
    public RATE_GROUP() {
    }
    #endregion

    #region Methods
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent() {
      // A detached object, with no state manager as after construction or deserialization, answers
      // false to every state query in this group.
      if (OpenAccessEnhancedStateManager == null) return false;
      return OpenAccessEnhancedStateManager.IsPersistent(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional() {
      if (OpenAccessEnhancedStateManager == null) return false;
      return OpenAccessEnhancedStateManager.IsTransactional(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew() {
      if (OpenAccessEnhancedStateManager == null) return false;
      return OpenAccessEnhancedStateManager.IsNew(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName) {
      if (OpenAccessEnhancedStateManager == null) return false;
      // fieldName is passed straight to the state manager; without one the object never counts as
      // dirty.
      return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted() {
      if (OpenAccessEnhancedStateManager == null) return false;
      return OpenAccessEnhancedStateManager.IsDeleted(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName) {
      // Without a state manager the call is ignored, so marking a detached object dirty has no
      // effect.
      if (OpenAccessEnhancedStateManager == null) return;
      OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
      // Returns null for a detached object, so callers must check before using the result.
      if (OpenAccessEnhancedStateManager == null) return null;
      return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
      if (OpenAccessEnhancedStateManager == null) return null;
      return OpenAccessEnhancedStateManager.GetObjectId(this);
    }

    // field accessors

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_rATEGROUP1(global::Database.RATE_GROUP owner) {
      // The state manager is consulted only when the flags are positive; with flags 0, as on a
      // detached or deserialized object, the plain field is returned.
      if (owner.OpenAccessEnhancedFlags > 0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
          // With OpenAccessEnhancedInheritedFieldCount at 0 this is 0 + 0 = 0, the code field's
          // number.
          int fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
          // While the field is not yet loaded, GetStringField supplies the value and receives the
          // current field as its fallback; once loaded, the backing field is returned directly.
          if (!stateManager.IsLoaded(owner, fieldIndex)) {
            return stateManager.GetStringField(owner, fieldIndex, owner._rATEGROUP1);
          }
        }
      }
      return owner._rATEGROUP1;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rATEGROUP1(global::Database.RATE_GROUP owner, string value) {
      // Any nonzero flag value sends the write to the state manager, which gets both old and new
      // value so it can record the change; the backing field is not assigned here in that case.
      if (owner.OpenAccessEnhancedFlags != 0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null) {
          stateManager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._rATEGROUP1, value);
          return;
        }
      }
      owner._rATEGROUP1 = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_rECORDNO(global::Database.RATE_GROUP owner) {
      // The key is read straight from the field with no load check; NewInstance fills it from the
      // object id when the instance is created.
      return owner._rECORDNO;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rECORDNO(global::Database.RATE_GROUP owner, int value) {
      // Unlike the code setter, this one ignores the flags and checks only for a state manager;
      // field number is 1 + 0 = 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null) {
        stateManager.SetField<int>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._rECORDNO, value);
        return;
      }
      owner._rECORDNO = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<global::Database.ROOM_RATES_GROUP> OpenAccessEnhancedGet_rOOMRATESGROUPs(global::Database.RATE_GROUP owner) {
      // Loading the collection depends only on a state manager being attached, not on the flags;
      // field number is 2 + 0 = 2.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null) {
        int fieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, fieldIndex)) {
          // GetObjectField returns object, so the result is cast back to the list type; a value of
          // any other type throws InvalidCastException.
          return ((System.Collections.Generic.IList<global::Database.ROOM_RATES_GROUP>)(stateManager.GetObjectField(owner, fieldIndex, owner._rOOMRATESGROUPs)));
        }
      }
      return owner._rOOMRATESGROUPs;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rOOMRATESGROUPs(global::Database.RATE_GROUP owner, System.Collections.Generic.IList<global::Database.ROOM_RATES_GROUP> value) {
      // The ROOM_RATES_GROUPs property has no setter, so replacing the whole list goes through
      // this static method.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null) {
        stateManager.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._rOOMRATESGROUPs, value);
        return;
      }
      owner._rOOMRATESGROUPs = value;
    }


    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
      // An attached state manager decides its successor through ReplacingStateManager; only a
      // detached object takes the new one directly.
      if (OpenAccessEnhancedStateManager != null)
        OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
      else OpenAccessEnhancedStateManager = stateManager;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
      // Field numbers are shifted by the inherited count (0 here), so fieldNumber 2 selects the
      // collection; the state manager supplies each new value.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          _rATEGROUP1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          return;
        case 1:
          _rECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          return;
        case 2:
          _rOOMRATESGROUPs = ((System.Collections.Generic.IList<global::Database.ROOM_RATES_GROUP>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          return;
      }
      // Any number outside 0 to 2 after the shift, such as 3 or -1, ends here.
      throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
      // Hands the current value of the numbered field to the state manager, using the same
      // numbering as OpenAccessEnhancedReplaceField.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rATEGROUP1);
          return;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORDNO);
          return;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rOOMRATESGROUPs);
          return;
      }
      throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize() {
      if (OpenAccessEnhancedStateManager == null) return;
      OpenAccessEnhancedStateManager.PreSerialize(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags() {
      if (OpenAccessEnhancedStateManager == null) return;
      // Copies the flags from the state manager; these flags gate the lazy-load path in
      // OpenAccessEnhancedGet_rATEGROUP1.
      OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
      // Numbers are applied in order, so an invalid number throws partway and leaves the earlier
      // fields already replaced.
      for (int i = 0; i < fieldNumbers.Length; i++) {
        this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
      for (int i = 0; i < fieldNumbers.Length; i++) {
        this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
      // Registered as the factory in the static constructor; it returns a detached instance with
      // no state manager.
      return new RATE_GROUP();
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
      // 3 own fields plus 0 inherited gives 3.
      return (3 + OpenAccessEnhancedInheritedFieldCount);
    }


    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
      // With a single int key there is nothing to copy into the id, so this always throws
      // MemberAccessException.
      throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
      // The id must be an IntIdentity, or the cast throws InvalidCastException; the key goes
      // straight into the field, bypassing the setter and the state manager.
      Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)id);
      _rECORDNO = oid.getKey();
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
      // Builds the id from the current RECORD_NO, so an object whose key was never set gets key 0.
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.RATE_GROUP), _rECORDNO);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
      // Parsing and validation of idString are left to IntIdentity.
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.RATE_GROUP), idString);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
      // Order matters: the state manager must be attached before OpenAccessEnhancedReplaceFlags,
      // which does nothing when none is attached, and the key is copied last from the given id.
      global::Database.RATE_GROUP result = new global::Database.RATE_GROUP();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
      return result;
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
      // Same as the overload above but copies no key, so RECORD_NO stays 0 until set.
      global::Database.RATE_GROUP result = new global::Database.RATE_GROUP();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

    /// <summary>
    /// NonSerialized, so a deserialized copy comes back detached and its accessors use only the
    /// backing fields.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

    /// <summary>
    /// Also NonSerialized, so it restarts at 0 after deserialization, which turns off the lazy-load
    /// branch of the code getter.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;

    /// <summary>
    /// Equals the 3 managed fields counted by OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount = 3;
    #endregion
  }
}
