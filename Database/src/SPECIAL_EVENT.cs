/*
 * Maps rows of the SPECIAL_EVENTS table onto SPECIAL_EVENT objects through Telerik OpenAccess and
 * exposes each of the 22 columns as a virtual property. Every property forwards to a static
 * get/set pair. That pair either touches the private backing field directly or, once a state
 * manager is attached and the flag field allows it, routes through that manager using the column's
 * fixed slot number. The static constructor registers the fields in slot order with the
 * persistence registry, together with an integer identity type keyed by RECORD_NO and a factory
 * delegate. The state manager then moves values in and out through ReplaceField and ProvideField,
 * which map the same slot numbers back onto the backing fields. For that reason the registry
 * array, both switch statements and the numbers inside the accessors must all stay in step.
 */
namespace Database
{
  using Telerik.OpenAccess;

  /// <summary>
  /// Binds the class to the SPECIAL_EVENTS table and selects the No cache strategy for it.
  /// Implementing PersistenceCapable is what lets the OpenAccess runtime attach a state manager and
  /// call the OpenAccessEnhanced members further down.
  /// </summary>
  [Telerik.OpenAccess.TableAttribute("SPECIAL_EVENTS")]
  [Telerik.OpenAccess.CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
  public class SPECIAL_EVENT : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Backing fields for the mapped columns. Their declaration order has no effect; each field's
    /// slot number comes from its index in the registry array in the static constructor, which runs
    /// alphabetically by field name (_cREATEBY is 0, _uPDATETIME is 21), and those numbers are
    /// hardcoded in every accessor and switch.
    /// </summary>
    private System.DateTime _sTARTDATE;
    /// <summary>
    /// Primary key storage. It is read without any state manager check and is also written directly
    /// by CopyKeyFieldsFromObjectId.
    /// </summary>
    private int _rECORDNO;
    /// <summary>
    /// Non-nullable short, so a newly constructed object holds 0 here until a value is assigned or
    /// loaded.
    /// </summary>
    private short _pERIODICITY;
    private short? _pERIODAPPLICABLEWEEKDAY;
    private short? _pERIODAPPLICABLEWEEKBITMAP;
    private short _pERIODAPPLICABLETYPE;
    private short? _pERIODAPPLICABLESTARTDAY;
    private short? _pERIODAPPLICABLEMONTH;
    private int? _nUMBEROCCURENCES;
    private int _fREQUENCY;
    private short _eNDDATETYPE;
    /// <summary>
    /// Nullable, unlike _sTARTDATE, so an unset end date is represented as null rather than a
    /// default DateTime.
    /// </summary>
    private System.DateTime? _eNDDATE;
    private int? _dURATIONMONTH;
    private int? _dURATIONDAY;
    private System.DateTime? _cREATETIME;
    private System.DateTime? _cREATEDATE;
    private int? _cREATEBY;
    private string _nAME;
    private string _dESCRIPTION;
    private System.DateTime? _uPDATETIME;
    private System.DateTime? _uPDATEDATE;
    private int? _uPDATEBY;

    /// <summary>
    /// UPDATE_TIME is slot 21 and maps a nullable SQL TIME column into a DateTime?, so a caller
    /// gets a full DateTime value even though the column type is TIME.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_uPDATETIME")]
    [Telerik.OpenAccess.ColumnAttribute("UPDATE_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
    public virtual System.DateTime? UPDATE_TIME
    {
      // The getter goes through the static accessor rather than the field, so an attached state
      // manager can supply the value when this slot has not been loaded yet.
      get
      {
        return OpenAccessEnhancedGet_uPDATETIME(this);
      }
      // The setter likewise goes through the static accessor so an attached state manager sees the
      // write; assigning _uPDATETIME directly anywhere else would skip that routing.
      set
      {
        OpenAccessEnhancedSet_uPDATETIME(this, value);
      }
    }

    /// <summary>
    /// Slot 20, a nullable DATE column; null means no update date is stored.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_uPDATEDATE")]
    [Telerik.OpenAccess.ColumnAttribute("UPDATE_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
    public virtual System.DateTime? UPDATE_DATE
    {
      get
      {
        return OpenAccessEnhancedGet_uPDATEDATE(this);
      }
      set
      {
        OpenAccessEnhancedSet_uPDATEDATE(this, value);
      }
    }

    /// <summary>
    /// Slot 19, a nullable INTEGER column held as int?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_uPDATEBY")]
    [Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int? UPDATE_BY
    {
      get
      {
        return OpenAccessEnhancedGet_uPDATEBY(this);
      }
      set
      {
        OpenAccessEnhancedSet_uPDATEBY(this, value);
      }
    }

    /// <summary>
    /// Slot 18 and a non-nullable DATE column, so the property type is a plain DateTime; a new
    /// object reports DateTime.MinValue here until a value is set or loaded.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_sTARTDATE")]
    [Telerik.OpenAccess.ColumnAttribute("START_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, Length = 0, Scale = 0, SqlType = "DATE")]
    public virtual System.DateTime START_DATE
    {
      get
      {
        return OpenAccessEnhancedGet_sTARTDATE(this);
      }
      set
      {
        OpenAccessEnhancedSet_sTARTDATE(this, value);
      }
    }

    /// <summary>
    /// Slot 17 and the only column marked IsPrimaryKey; its value becomes the key of the
    /// IntIdentity object id, and its getter, unlike the others, never consults the state manager.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_rECORDNO")]
    [Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsPrimaryKey = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int RECORD_NO
    {
      get
      {
        return OpenAccessEnhancedGet_rECORDNO(this);
      }
      set
      {
        OpenAccessEnhancedSet_rECORDNO(this, value);
      }
    }

    /// <summary>
    /// Slot 16, a non-nullable SMALLINT, so the property is short and defaults to 0 on a new
    /// object.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_pERIODICITY")]
    [Telerik.OpenAccess.ColumnAttribute("PERIODICITY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short PERIODICITY
    {
      get
      {
        return OpenAccessEnhancedGet_pERIODICITY(this);
      }
      set
      {
        OpenAccessEnhancedSet_pERIODICITY(this, value);
      }
    }

    /// <summary>
    /// Slot 15, a nullable SMALLINT exposed as short?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_pERIODAPPLICABLEWEEKDAY")]
    [Telerik.OpenAccess.ColumnAttribute("PERIOD_APPLICABLE_WEEK_DAY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short? PERIOD_APPLICABLE_WEEK_DAY
    {
      get
      {
        return OpenAccessEnhancedGet_pERIODAPPLICABLEWEEKDAY(this);
      }
      set
      {
        OpenAccessEnhancedSet_pERIODAPPLICABLEWEEKDAY(this, value);
      }
    }

    /// <summary>
    /// Slot 14, a nullable SMALLINT exposed as short?; this class stores the number as is and does
    /// not interpret its bits.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_pERIODAPPLICABLEWEEKBITMAP")]
    [Telerik.OpenAccess.ColumnAttribute("PERIOD_APPLICABLE_WEEK_BITMAP", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short? PERIOD_APPLICABLE_WEEK_BITMAP
    {
      get
      {
        return OpenAccessEnhancedGet_pERIODAPPLICABLEWEEKBITMAP(this);
      }
      set
      {
        OpenAccessEnhancedSet_pERIODAPPLICABLEWEEKBITMAP(this, value);
      }
    }

    /// <summary>
    /// Slot 13, a non-nullable SMALLINT, so unlike the other PERIOD_APPLICABLE_* columns it cannot
    /// hold null and defaults to 0.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_pERIODAPPLICABLETYPE")]
    [Telerik.OpenAccess.ColumnAttribute("PERIOD_APPLICABLE_TYPE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short PERIOD_APPLICABLE_TYPE
    {
      get
      {
        return OpenAccessEnhancedGet_pERIODAPPLICABLETYPE(this);
      }
      set
      {
        OpenAccessEnhancedSet_pERIODAPPLICABLETYPE(this, value);
      }
    }

    /// <summary>
    /// Slot 12, a nullable SMALLINT exposed as short?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_pERIODAPPLICABLESTARTDAY")]
    [Telerik.OpenAccess.ColumnAttribute("PERIOD_APPLICABLE_START_DAY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short? PERIOD_APPLICABLE_START_DAY
    {
      get
      {
        return OpenAccessEnhancedGet_pERIODAPPLICABLESTARTDAY(this);
      }
      set
      {
        OpenAccessEnhancedSet_pERIODAPPLICABLESTARTDAY(this, value);
      }
    }

    /// <summary>
    /// Slot 11, a nullable SMALLINT exposed as short?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_pERIODAPPLICABLEMONTH")]
    [Telerik.OpenAccess.ColumnAttribute("PERIOD_APPLICABLE_MONTH", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short? PERIOD_APPLICABLE_MONTH
    {
      get
      {
        return OpenAccessEnhancedGet_pERIODAPPLICABLEMONTH(this);
      }
      set
      {
        OpenAccessEnhancedSet_pERIODAPPLICABLEMONTH(this, value);
      }
    }

    /// <summary>
    /// Slot 10, a nullable INTEGER exposed as int?; null is distinct from 0 here.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_nUMBEROCCURENCES")]
    [Telerik.OpenAccess.ColumnAttribute("NUMBER_OCCURENCES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int? NUMBER_OCCURENCES
    {
      get
      {
        return OpenAccessEnhancedGet_nUMBEROCCURENCES(this);
      }
      set
      {
        OpenAccessEnhancedSet_nUMBEROCCURENCES(this, value);
      }
    }

    /// <summary>
    /// Slot 9, a VARCHAR column with length 50. Unlike the nullable columns, the attribute sets no
    /// IsNullable, and this class does not check the string's length before storing it.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_nAME")]
    [Telerik.OpenAccess.ColumnAttribute("NAME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVariableLength, Length = 50, Scale = 0, SqlType = "VARCHAR")]
    public virtual string NAME
    {
      get
      {
        return OpenAccessEnhancedGet_nAME(this);
      }
      set
      {
        OpenAccessEnhancedSet_nAME(this, value);
      }
    }

    /// <summary>
    /// Slot 8, a non-nullable INTEGER exposed as int with a default of 0.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_fREQUENCY")]
    [Telerik.OpenAccess.ColumnAttribute("FREQUENCY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int FREQUENCY
    {
      get
      {
        return OpenAccessEnhancedGet_fREQUENCY(this);
      }
      set
      {
        OpenAccessEnhancedSet_fREQUENCY(this, value);
      }
    }

    /// <summary>
    /// Slot 7, a non-nullable SMALLINT exposed as short with a default of 0.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_eNDDATETYPE")]
    [Telerik.OpenAccess.ColumnAttribute("END_DATE_TYPE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
    public virtual short END_DATE_TYPE
    {
      get
      {
        return OpenAccessEnhancedGet_eNDDATETYPE(this);
      }
      set
      {
        OpenAccessEnhancedSet_eNDDATETYPE(this, value);
      }
    }

    /// <summary>
    /// Slot 6, a nullable DATE column exposed as DateTime?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_eNDDATE")]
    [Telerik.OpenAccess.ColumnAttribute("END_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
    public virtual System.DateTime? END_DATE
    {
      get
      {
        return OpenAccessEnhancedGet_eNDDATE(this);
      }
      set
      {
        OpenAccessEnhancedSet_eNDDATE(this, value);
      }
    }

    /// <summary>
    /// Slot 5, a nullable INTEGER exposed as int?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_dURATIONMONTH")]
    [Telerik.OpenAccess.ColumnAttribute("DURATION_MONTH", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int? DURATION_MONTH
    {
      get
      {
        return OpenAccessEnhancedGet_dURATIONMONTH(this);
      }
      set
      {
        OpenAccessEnhancedSet_dURATIONMONTH(this, value);
      }
    }

    /// <summary>
    /// Slot 4, a nullable INTEGER exposed as int?.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_dURATIONDAY")]
    [Telerik.OpenAccess.ColumnAttribute("DURATION_DAY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int? DURATION_DAY
    {
      get
      {
        return OpenAccessEnhancedGet_dURATIONDAY(this);
      }
      set
      {
        OpenAccessEnhancedSet_dURATIONDAY(this, value);
      }
    }

    /// <summary>
    /// Slot 3, a VARCHAR column with length 300; as with NAME, the length is declared on the column
    /// only and is not enforced in this class.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_dESCRIPTION")]
    [Telerik.OpenAccess.ColumnAttribute("DESCRIPTION", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVariableLength, Length = 300, Scale = 0, SqlType = "VARCHAR")]
    public virtual string DESCRIPTION
    {
      get
      {
        return OpenAccessEnhancedGet_dESCRIPTION(this);
      }
      set
      {
        OpenAccessEnhancedSet_dESCRIPTION(this, value);
      }
    }

    /// <summary>
    /// Slot 2, a nullable TIME column held in a DateTime?, the creation counterpart of UPDATE_TIME.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_cREATETIME")]
    [Telerik.OpenAccess.ColumnAttribute("CREATE_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
    public virtual System.DateTime? CREATE_TIME
    {
      get
      {
        return OpenAccessEnhancedGet_cREATETIME(this);
      }
      set
      {
        OpenAccessEnhancedSet_cREATETIME(this, value);
      }
    }

    /// <summary>
    /// Slot 1, a nullable DATE column, the creation counterpart of UPDATE_DATE.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_cREATEDATE")]
    [Telerik.OpenAccess.ColumnAttribute("CREATE_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
    public virtual System.DateTime? CREATE_DATE
    {
      get
      {
        return OpenAccessEnhancedGet_cREATEDATE(this);
      }
      set
      {
        OpenAccessEnhancedSet_cREATEDATE(this, value);
      }
    }

    /// <summary>
    /// Slot 0, the first entry in the registry array and the first case in both switches.
    /// </summary>
    [Telerik.OpenAccess.StorageAttribute("_cREATEBY")]
    [Telerik.OpenAccess.ColumnAttribute("CREATE_BY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
    public virtual int? CREATE_BY
    {
      get
      {
        return OpenAccessEnhancedGet_cREATEBY(this);
      }
      set
      {
        OpenAccessEnhancedSet_cREATEBY(this, value);
      }
    }

    /// <summary>
    /// Leaves every field at its type default with no state manager and zero flags, so all
    /// accessors work on plain fields. The registry factory and both NewInstance overloads create
    /// objects through this constructor.
    /// </summary>
    public SPECIAL_EVENT()
    {
    }

    /// <summary>
    /// Each state query below returns false while no state manager is attached, so a freshly
    /// constructed or deserialized object reports itself as not persistent; otherwise the answer
    /// comes entirely from the manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent()
    {
      if (this.OpenAccessEnhancedStateManager == null) return false;
      return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    }

    /// <summary>
    /// Same pattern: a detached object is never reported as transactional.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional()
    {
      if (this.OpenAccessEnhancedStateManager == null) return false;
      return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    }

    /// <summary>
    /// A detached object is reported as not new, because without a state manager there is nothing
    /// to ask.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew()
    {
      if (this.OpenAccessEnhancedStateManager == null) return false;
      return this.OpenAccessEnhancedStateManager.IsNew(this);
    }

    /// <summary>
    /// fieldName is passed through unchanged to the manager; with no manager, every name, including
    /// an unknown one, yields false.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName)
    {
      if (this.OpenAccessEnhancedStateManager == null) return false;
      return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }

    /// <summary>
    /// Returns false for a detached object; a deleted state can only come from the state manager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted()
    {
      if (this.OpenAccessEnhancedStateManager == null) return false;
      return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    }

    /// <summary>
    /// Silently does nothing on a detached object, so marking a field dirty before the object is
    /// attached has no lasting effect.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
      if (this.OpenAccessEnhancedStateManager == null) return;
      this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }

    /// <summary>
    /// Returns null rather than throwing when detached, so callers must check for null before using
    /// the result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
      if (this.OpenAccessEnhancedStateManager == null) return null;
      return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }

    /// <summary>
    /// Returns null when detached; an attached object gets its id from the manager, not from
    /// NewObjectIdInstance.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
    {
      if (this.OpenAccessEnhancedStateManager == null) return null;
      return this.OpenAccessEnhancedStateManager.GetObjectId(this);
    }

    /// <summary>
    /// Slot 0 reader. The state manager is asked only when the flag field is positive and a manager
    /// is attached. If the manager reports slot 0 as not loaded, its GetNullableField result is
    /// returned, with the current field value passed in. In every other case, for example a new
    /// object with flags 0, _cREATEBY is returned directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGet_cREATEBY(SPECIAL_EVENT owner)
    {
      // Only positive flag values lead to a manager lookup on reads; zero or negative flags go
      // straight to the field.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        // Casting to object makes this a reference comparison, so no equality operator that
        // StateManager might define takes part.
        if ((object)sm != null)
        {
          // OpenAccessEnhancedInheritedFieldCount is never assigned and stays 0, so the absolute
          // field number here is simply 0.
          int loadedIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
          // A loaded slot falls through to the plain field read below, so the manager is asked for
          // the value only when it still has to be fetched.
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<int>(owner, loadedIndex, owner._cREATEBY);
        }
      }
      return owner._cREATEBY;
    }

    /// <summary>
    /// Slot 0 writer. Any non-zero flag value, negative included, sends the write to an attached
    /// manager, whereas the reader requires flags greater than zero; with a negative flag value,
    /// writes therefore reach the manager while reads bypass it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATEBY(SPECIAL_EVENT owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          // Both the current and the new value are handed over, and this path returns without
          // assigning _cREATEBY itself; whatever happens to the field is up to the manager.
          sm.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATEBY, value);
          return;
        }
      }
      // Reached when the flags are 0 or no manager is attached, which is the case for every object
      // built by the parameterless constructor.
      owner._cREATEBY = value;
    }

    /// <summary>
    /// Slot 1 reader for CREATE_DATE; same flag and load checks as slot 0, using
    /// GetNullableField&lt;DateTime&gt; because the field is DateTime?.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime? OpenAccessEnhancedGet_cREATEDATE(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<System.DateTime>(owner, loadedIndex, owner._cREATEDATE);
        }
      }
      return owner._cREATEDATE;
    }

    /// <summary>
    /// Slot 1 writer; the index passed is 1 and must agree with case 1 in ReplaceField and
    /// ProvideField and with registry entry 1.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATEDATE(SPECIAL_EVENT owner, System.DateTime? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATEDATE, value);
          return;
        }
      }
      owner._cREATEDATE = value;
    }

    /// <summary>
    /// Slot 2 reader for CREATE_TIME; the TIME column still travels as a nullable DateTime through
    /// GetNullableField&lt;DateTime&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime? OpenAccessEnhancedGet_cREATETIME(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<System.DateTime>(owner, loadedIndex, owner._cREATETIME);
        }
      }
      return owner._cREATETIME;
    }

    /// <summary>
    /// Slot 2 writer; routes through SetNullableField&lt;DateTime&gt; when flags are non-zero and a
    /// manager exists, and otherwise assigns _cREATETIME.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATETIME(SPECIAL_EVENT owner, System.DateTime? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATETIME, value);
          return;
        }
      }
      owner._cREATETIME = value;
    }

    /// <summary>
    /// Slot 3 reader. Strings use GetStringField instead of a generic call, and a null DESCRIPTION
    /// is returned as null from the field.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_dESCRIPTION(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetStringField(owner, loadedIndex, owner._dESCRIPTION);
        }
      }
      return owner._dESCRIPTION;
    }

    /// <summary>
    /// Slot 3 writer using SetStringField. A null value is allowed and stored as is when no manager
    /// is attached.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_dESCRIPTION(SPECIAL_EVENT owner, string value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._dESCRIPTION, value);
          return;
        }
      }
      owner._dESCRIPTION = value;
    }

    /// <summary>
    /// Slot 4 reader for DURATION_DAY via GetNullableField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGet_dURATIONDAY(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<int>(owner, loadedIndex, owner._dURATIONDAY);
        }
      }
      return owner._dURATIONDAY;
    }

    /// <summary>
    /// Slot 4 writer; note that the index 4 follows the alphabetical registry order, not the order
    /// in which the properties are declared.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_dURATIONDAY(SPECIAL_EVENT owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._dURATIONDAY, value);
          return;
        }
      }
      owner._dURATIONDAY = value;
    }

    /// <summary>
    /// Slot 5 reader for DURATION_MONTH via GetNullableField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGet_dURATIONMONTH(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<int>(owner, loadedIndex, owner._dURATIONMONTH);
        }
      }
      return owner._dURATIONMONTH;
    }

    /// <summary>
    /// Slot 5 writer via SetNullableField&lt;int&gt;; with no manager attached, a null value simply
    /// clears _dURATIONMONTH.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_dURATIONMONTH(SPECIAL_EVENT owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._dURATIONMONTH, value);
          return;
        }
      }
      owner._dURATIONMONTH = value;
    }

    /// <summary>
    /// Slot 6 reader for END_DATE via GetNullableField&lt;DateTime&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime? OpenAccessEnhancedGet_eNDDATE(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<System.DateTime>(owner, loadedIndex, owner._eNDDATE);
        }
      }
      return owner._eNDDATE;
    }

    /// <summary>
    /// Slot 6 writer; null is a legal value here, unlike for START_DATE.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_eNDDATE(SPECIAL_EVENT owner, System.DateTime? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<System.DateTime>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._eNDDATE, value);
          return;
        }
      }
      owner._eNDDATE = value;
    }

    /// <summary>
    /// Slot 7 reader. Because END_DATE_TYPE is a non-nullable short, it uses GetField&lt;short&gt;
    /// rather than the nullable variant.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short OpenAccessEnhancedGet_eNDDATETYPE(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetField<short>(owner, loadedIndex, owner._eNDDATETYPE);
        }
      }
      return owner._eNDDATETYPE;
    }

    /// <summary>
    /// Slot 7 writer via SetField&lt;short&gt;; the chosen Get/Set/Replacing/Provided variants must
    /// all agree with the field's declared type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_eNDDATETYPE(SPECIAL_EVENT owner, short value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetField<short>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._eNDDATETYPE, value);
          return;
        }
      }
      owner._eNDDATETYPE = value;
    }

    /// <summary>
    /// Slot 8 reader for FREQUENCY via GetField&lt;int&gt;, since the field is a plain int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_fREQUENCY(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetField<int>(owner, loadedIndex, owner._fREQUENCY);
        }
      }
      return owner._fREQUENCY;
    }

    /// <summary>
    /// Slot 8 writer via SetField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_fREQUENCY(SPECIAL_EVENT owner, int value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._fREQUENCY, value);
          return;
        }
      }
      owner._fREQUENCY = value;
    }

    /// <summary>
    /// Slot 9 reader for NAME via GetStringField.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_nAME(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetStringField(owner, loadedIndex, owner._nAME);
        }
      }
      return owner._nAME;
    }

    /// <summary>
    /// Slot 9 writer via SetStringField; the length of 50 declared on the column is not checked
    /// here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_nAME(SPECIAL_EVENT owner, string value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._nAME, value);
          return;
        }
      }
      owner._nAME = value;
    }

    /// <summary>
    /// Slot 10 reader for NUMBER_OCCURENCES via GetNullableField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGet_nUMBEROCCURENCES(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<int>(owner, loadedIndex, owner._nUMBEROCCURENCES);
        }
      }
      return owner._nUMBEROCCURENCES;
    }

    /// <summary>
    /// Slot 10 writer via SetNullableField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_nUMBEROCCURENCES(SPECIAL_EVENT owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<int>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBEROCCURENCES, value);
          return;
        }
      }
      owner._nUMBEROCCURENCES = value;
    }

    /// <summary>
    /// Slot 11 reader for PERIOD_APPLICABLE_MONTH via GetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short? OpenAccessEnhancedGet_pERIODAPPLICABLEMONTH(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<short>(owner, loadedIndex, owner._pERIODAPPLICABLEMONTH);
        }
      }
      return owner._pERIODAPPLICABLEMONTH;
    }

    /// <summary>
    /// Slot 11 writer via SetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_pERIODAPPLICABLEMONTH(SPECIAL_EVENT owner, short? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<short>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._pERIODAPPLICABLEMONTH, value);
          return;
        }
      }
      owner._pERIODAPPLICABLEMONTH = value;
    }

    /// <summary>
    /// Slot 12 reader for PERIOD_APPLICABLE_START_DAY via GetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short? OpenAccessEnhancedGet_pERIODAPPLICABLESTARTDAY(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<short>(owner, loadedIndex, owner._pERIODAPPLICABLESTARTDAY);
        }
      }
      return owner._pERIODAPPLICABLESTARTDAY;
    }

    /// <summary>
    /// Slot 12 writer via SetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_pERIODAPPLICABLESTARTDAY(SPECIAL_EVENT owner, short? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<short>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._pERIODAPPLICABLESTARTDAY, value);
          return;
        }
      }
      owner._pERIODAPPLICABLESTARTDAY = value;
    }

    /// <summary>
    /// Slot 13 reader. PERIOD_APPLICABLE_TYPE is non-nullable, so it uses GetField&lt;short&gt;,
    /// unlike its nullable neighbours in slots 11, 12, 14 and 15.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short OpenAccessEnhancedGet_pERIODAPPLICABLETYPE(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetField<short>(owner, loadedIndex, owner._pERIODAPPLICABLETYPE);
        }
      }
      return owner._pERIODAPPLICABLETYPE;
    }

    /// <summary>
    /// Slot 13 writer via SetField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_pERIODAPPLICABLETYPE(SPECIAL_EVENT owner, short value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetField<short>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._pERIODAPPLICABLETYPE, value);
          return;
        }
      }
      owner._pERIODAPPLICABLETYPE = value;
    }

    /// <summary>
    /// Slot 14 reader for PERIOD_APPLICABLE_WEEK_BITMAP via GetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short? OpenAccessEnhancedGet_pERIODAPPLICABLEWEEKBITMAP(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<short>(owner, loadedIndex, owner._pERIODAPPLICABLEWEEKBITMAP);
        }
      }
      return owner._pERIODAPPLICABLEWEEKBITMAP;
    }

    /// <summary>
    /// Slot 14 writer via SetNullableField&lt;short&gt;; the value is stored as a whole number,
    /// with no bit manipulation in this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_pERIODAPPLICABLEWEEKBITMAP(SPECIAL_EVENT owner, short? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<short>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._pERIODAPPLICABLEWEEKBITMAP, value);
          return;
        }
      }
      owner._pERIODAPPLICABLEWEEKBITMAP = value;
    }

    /// <summary>
    /// Slot 15 reader for PERIOD_APPLICABLE_WEEK_DAY via GetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short? OpenAccessEnhancedGet_pERIODAPPLICABLEWEEKDAY(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<short>(owner, loadedIndex, owner._pERIODAPPLICABLEWEEKDAY);
        }
      }
      return owner._pERIODAPPLICABLEWEEKDAY;
    }

    /// <summary>
    /// Slot 15 writer via SetNullableField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_pERIODAPPLICABLEWEEKDAY(SPECIAL_EVENT owner, short? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<short>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._pERIODAPPLICABLEWEEKDAY, value);
          return;
        }
      }
      owner._pERIODAPPLICABLEWEEKDAY = value;
    }

    /// <summary>
    /// Slot 16 reader for PERIODICITY via GetField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short OpenAccessEnhancedGet_pERIODICITY(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 16 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetField<short>(owner, loadedIndex, owner._pERIODICITY);
        }
      }
      return owner._pERIODICITY;
    }

    /// <summary>
    /// Slot 16 writer via SetField&lt;short&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_pERIODICITY(SPECIAL_EVENT owner, short value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetField<short>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._pERIODICITY, value);
          return;
        }
      }
      owner._pERIODICITY = value;
    }

    /// <summary>
    /// Unlike every other reader, the key is returned straight from the field with no flag or load
    /// check. It is filled by the key setter without a manager, by ReplaceField slot 17, or by
    /// CopyKeyFieldsFromObjectId.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_rECORDNO(SPECIAL_EVENT owner)
    {
      return owner._rECORDNO;
    }

    /// <summary>
    /// The key writer ignores the flags entirely: whenever a manager is attached, even with flags
    /// 0, the write goes to it as slot 17, and only a detached object has _rECORDNO assigned here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rECORDNO(SPECIAL_EVENT owner, int value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((object)sm != null)
      {
        sm.SetField<int>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._rECORDNO, value);
        return;
      }
      owner._rECORDNO = value;
    }

    /// <summary>
    /// Slot 18 reader for START_DATE via GetField&lt;DateTime&gt;; without a manager, an unset
    /// value reads as DateTime.MinValue.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime OpenAccessEnhancedGet_sTARTDATE(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 18 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetField<System.DateTime>(owner, loadedIndex, owner._sTARTDATE);
        }
      }
      return owner._sTARTDATE;
    }

    /// <summary>
    /// Slot 18 writer via SetField&lt;DateTime&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_sTARTDATE(SPECIAL_EVENT owner, System.DateTime value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetField<System.DateTime>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._sTARTDATE, value);
          return;
        }
      }
      owner._sTARTDATE = value;
    }

    /// <summary>
    /// Slot 19 reader for UPDATE_BY via GetNullableField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGet_uPDATEBY(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 19 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<int>(owner, loadedIndex, owner._uPDATEBY);
        }
      }
      return owner._uPDATEBY;
    }

    /// <summary>
    /// Slot 19 writer via SetNullableField&lt;int&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uPDATEBY(SPECIAL_EVENT owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<int>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEBY, value);
          return;
        }
      }
      owner._uPDATEBY = value;
    }

    /// <summary>
    /// Slot 20 reader for UPDATE_DATE via GetNullableField&lt;DateTime&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime? OpenAccessEnhancedGet_uPDATEDATE(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 20 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<System.DateTime>(owner, loadedIndex, owner._uPDATEDATE);
        }
      }
      return owner._uPDATEDATE;
    }

    /// <summary>
    /// Slot 20 writer via SetNullableField&lt;DateTime&gt;.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uPDATEDATE(SPECIAL_EVENT owner, System.DateTime? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<System.DateTime>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEDATE, value);
          return;
        }
      }
      owner._uPDATEDATE = value;
    }

    /// <summary>
    /// Slot 21 reader, the highest slot; 21 plus the inherited count of 0 is one below the slot
    /// count of 22.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime? OpenAccessEnhancedGet_uPDATETIME(SPECIAL_EVENT owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          int loadedIndex = 21 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, loadedIndex)) return sm.GetNullableField<System.DateTime>(owner, loadedIndex, owner._uPDATETIME);
        }
      }
      return owner._uPDATETIME;
    }

    /// <summary>
    /// Slot 21 writer via SetNullableField&lt;DateTime&gt;; any new column would need slot 22 and
    /// matching changes to the registry array, both switches and the slot count.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uPDATETIME(SPECIAL_EVENT owner, System.DateTime? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
          sm.SetNullableField<System.DateTime>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATETIME, value);
          return;
        }
      }
      owner._uPDATETIME = value;
    }

    /// <summary>
    /// With a manager already attached, the current one is asked through ReplacingStateManager, and
    /// whatever it returns becomes the stored manager. With none attached, sm is stored as is, so
    /// passing null to a detached object leaves it detached.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      if (this.OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, sm);
      else OpenAccessEnhancedStateManager = sm;
    }

    /// <summary>
    /// Receives an absolute field number, subtracts the inherited count (0) to get the slot, and
    /// overwrites the matching backing field with the value the state manager supplies. For
    /// example, fieldNumber 9 sets _nAME from ReplacingStringField. A manager must be attached,
    /// because every case dereferences it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Numbers outside 0 to 21 fall to the default branch, so a stale field number such as 22
      // fails loudly instead of writing to a wrong field.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          _cREATEBY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          break;
        case 1:
          _cREATEDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;
        case 2:
          _cREATETIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;
        case 3:
          _dESCRIPTION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          break;
        case 4:
          _dURATIONDAY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          break;
        case 5:
          _dURATIONMONTH = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          break;
        case 6:
          _eNDDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;
        case 7:
          _eNDDATETYPE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
          break;
        case 8:
          _fREQUENCY = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        case 9:
          _nAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          break;
        case 10:
          _nUMBEROCCURENCES = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          break;
        case 11:
          _pERIODAPPLICABLEMONTH = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
          break;
        case 12:
          _pERIODAPPLICABLESTARTDAY = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
          break;
        case 13:
          _pERIODAPPLICABLETYPE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
          break;
        case 14:
          _pERIODAPPLICABLEWEEKBITMAP = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
          break;
        case 15:
          _pERIODAPPLICABLEWEEKDAY = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
          break;
        case 16:
          _pERIODICITY = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
          break;
        // Slot 17 writes the key field directly, bypassing the key setter and its own routing back
        // to the manager.
        case 17:
          _rECORDNO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        case 18:
          _sTARTDATE = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
          break;
        case 19:
          _uPDATEBY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          break;
        case 20:
          _uPDATEDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;
        case 21:
          _uPDATETIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;
        // The exception text is fixed; it does not include the actual fieldNumber received.
        default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }
    }

    /// <summary>
    /// The reverse direction of ReplaceField. It hands the raw value of the requested slot to the
    /// state manager, for example fieldNumber 3 passes _dESCRIPTION through ProvidedStringField.
    /// Because it reads the fields rather than the properties, no load check is triggered.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cREATEBY);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATEDATE);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATETIME);
          break;
        case 3:
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dESCRIPTION);
          break;
        case 4:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _dURATIONDAY);
          break;
        case 5:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _dURATIONMONTH);
          break;
        case 6:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eNDDATE);
          break;
        case 7:
          OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _eNDDATETYPE);
          break;
        case 8:
          OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _fREQUENCY);
          break;
        case 9:
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nAME);
          break;
        case 10:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _nUMBEROCCURENCES);
          break;
        case 11:
          OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pERIODAPPLICABLEMONTH);
          break;
        case 12:
          OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pERIODAPPLICABLESTARTDAY);
          break;
        case 13:
          OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _pERIODAPPLICABLETYPE);
          break;
        case 14:
          OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pERIODAPPLICABLEWEEKBITMAP);
          break;
        case 15:
          OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pERIODAPPLICABLEWEEKDAY);
          break;
        case 16:
          OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _pERIODICITY);
          break;
        case 17:
          OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORDNO);
          break;
        case 18:
          OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _sTARTDATE);
          break;
        case 19:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATEBY);
          break;
        case 20:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATEDATE);
          break;
        case 21:
          OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATETIME);
          break;
        // Same bounds as ReplaceField: only 0 to 21 are accepted, and anything else throws
        // MemberAccessException.
        default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
      }
    }

    /// <summary>
    /// Gives an attached manager a chance to act before the object is serialized; without one, this
    /// does nothing.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize()
    {
      if (this.OpenAccessEnhancedStateManager == null) return;
      OpenAccessEnhancedStateManager.PreSerialize(this);
    }

    /// <summary>
    /// Marked NonSerialized, so a deserialized copy comes back with no manager and behaves as a
    /// detached object: every Is* query returns false and the accessors use plain fields.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

    /// <summary>
    /// Also NonSerialized, so a deserialized copy has flags 0. In this class the value is changed
    /// only through OpenAccessEnhancedReplaceFlags, and the accessors test it before touching the
    /// manager (greater than 0 for reads, not 0 for writes).
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;

    /// <summary>
    /// Copies the flag value from the attached manager. It does nothing when detached, so it must
    /// run after OpenAccessEnhancedReplaceStateManager, as both NewInstance overloads do.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
      if (this.OpenAccessEnhancedStateManager == null) return;
      this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }

    /// <summary>
    /// Never assigned anywhere in this class, so it keeps the default 0, and the slot numbers and
    /// absolute field numbers coincide.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Replaces fields in array order. An empty array does nothing and a null array throws. An
    /// invalid number partway through throws after the earlier slots have already been replaced.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    {
      for (int i = 0; i < fieldNumbers.Length; ++i)
      {
        this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }
    }

    /// <summary>
    /// Provides fields in array order, with the same empty, null and partial-failure behaviour as
    /// OpenAccessEnhancedReplaceFields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
      for (int i = 0; i < fieldNumbers.Length; ++i)
      {
        this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }
    }

    /// <summary>
    /// Passed to the registry as a CreateInstance delegate. It returns a bare, detached instance
    /// with default fields; attaching a manager is left to the caller.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new SPECIAL_EVENT();
    }

    /// <summary>
    /// Set to 22 once, at the end of the static constructor, and read by
    /// OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Runs once before the type is first used, registering the class before any instance exists.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static SPECIAL_EVENT()
    {
      // The array length of 22 must equal the number of switch cases and the value later stored in
      // OpenAccessEnhancedSlotCount; each index here is the slot number used for that field
      // everywhere else.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfoLocal = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[22];
      // Each entry finds the private instance field by its exact name through reflection.
      // Reflection returns null for a name that no longer matches, so renaming a backing field
      // requires updating the string here. The last argument is the column name.
      registryFieldInfoLocal[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_cREATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATE_BY");
      registryFieldInfoLocal[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_cREATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATE_DATE");
      registryFieldInfoLocal[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_cREATETIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATE_TIME");
      registryFieldInfoLocal[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_dESCRIPTION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DESCRIPTION");
      registryFieldInfoLocal[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_dURATIONDAY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DURATION_DAY");
      registryFieldInfoLocal[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_dURATIONMONTH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DURATION_MONTH");
      registryFieldInfoLocal[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_eNDDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "END_DATE");
      registryFieldInfoLocal[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_eNDDATETYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "END_DATE_TYPE");
      registryFieldInfoLocal[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_fREQUENCY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FREQUENCY");
      registryFieldInfoLocal[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_nAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NAME");
      registryFieldInfoLocal[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_nUMBEROCCURENCES", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_OCCURENCES");
      registryFieldInfoLocal[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_pERIODAPPLICABLEMONTH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIOD_APPLICABLE_MONTH");
      registryFieldInfoLocal[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_pERIODAPPLICABLESTARTDAY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIOD_APPLICABLE_START_DAY");
      registryFieldInfoLocal[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_pERIODAPPLICABLETYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIOD_APPLICABLE_TYPE");
      registryFieldInfoLocal[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_pERIODAPPLICABLEWEEKBITMAP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIOD_APPLICABLE_WEEK_BITMAP");
      registryFieldInfoLocal[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_pERIODAPPLICABLEWEEKDAY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIOD_APPLICABLE_WEEK_DAY");
      registryFieldInfoLocal[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_pERIODICITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PERIODICITY");
      // RECORD_NO is the only entry whose first two flags are true,false instead of false,true,
      // which lines up with its IsPrimaryKey column attribute.
      registryFieldInfoLocal[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_rECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
      registryFieldInfoLocal[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_sTARTDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "START_DATE");
      registryFieldInfoLocal[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
      registryFieldInfoLocal[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_uPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
      registryFieldInfoLocal[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.SPECIAL_EVENT).GetField("_uPDATETIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
      // The object id type is IntIdentity, a single integer key; this is why the key copy methods
      // below cast to IntIdentity and use _rECORDNO alone.
      System.Type idType = null;
      idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
      // Registers the type, its id type, the field table and the factory delegate; the fourth
      // argument is passed as null.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Database.SPECIAL_EVENT), idType, registryFieldInfoLocal, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Database.SPECIAL_EVENT.OpenAccessEnhancedCreateInstance));
      // Assigned after registration, so the managed field count is only meaningful once the static
      // constructor has completed.
      OpenAccessEnhancedSlotCount = 22;
    }

    /// <summary>
    /// Returns 22 + 0 = 22, which is one more than the highest valid field number accepted by the
    /// switches.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Always throws, whatever id is passed. With a single-field id, the key only flows from an id
    /// into the object (CopyKeyFieldsFromObjectId) or from the object into a new id
    /// (NewObjectIdInstance).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
    {
      throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }

    /// <summary>
    /// The cast throws InvalidCastException for any id that is not an IntIdentity, and a null id
    /// makes the getKey call throw. The key is written straight to _rECORDNO, so the manager is not
    /// told about the change.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
    {
      Telerik.OpenAccess.RT.OID.IntIdentity identity = (Telerik.OpenAccess.RT.OID.IntIdentity) id;
      this._rECORDNO = identity.getKey();
    }

    /// <summary>
    /// Builds the id from the current key. For example, RECORD_NO 42 gives an IntIdentity for
    /// SPECIAL_EVENT with key 42, while a new object whose key was never set yields key 0.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
    {
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.SPECIAL_EVENT), this._rECORDNO);
    }

    /// <summary>
    /// Leaves turning the string into a key to the IntIdentity constructor; this method adds no
    /// parsing or validation of its own.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
    {
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.SPECIAL_EVENT), idString);
    }

    /// <summary>
    /// Creates an instance for a known id. The order matters: the manager must be attached before
    /// ReplaceFlags, which does nothing when detached, and the key is then copied from the id.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Telerik.OpenAccess.IObjectId id)
    {
      global::Database.SPECIAL_EVENT result = new global::Database.SPECIAL_EVENT();
      // Attaches sm first; on this fresh object no previous manager exists, so sm is stored
      // directly.
      result.OpenAccessEnhancedReplaceStateManager(sm);
      // Now that a manager is attached, the flags are fetched from it, which switches the
      // accessors over to manager routing when the value is non-zero.
      result.OpenAccessEnhancedReplaceFlags();
      // Fills _rECORDNO from the id directly; an id of the wrong type throws here after the
      // manager has already been attached.
      result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
      return result;
    }

    /// <summary>
    /// The same steps without an id, so _rECORDNO stays 0 until the manager sets it, for example
    /// through ReplaceField slot 17.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      global::Database.SPECIAL_EVENT result = new global::Database.SPECIAL_EVENT();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
  }
}
