/*
 * Reads and writes a run of persisted CONFIGURATION fields through Telerik OpenAccess, with static
 * get and set methods for each backing field. A getter checks the owner's enhancement flags and
 * state manager, and asks the StateManager for the value when the field is not yet loaded, passing
 * in the current backing value. In every other case it returns the backing field as it is. A
 * setter hands the old and new value to the StateManager when the flags are non-zero and a manager
 * is attached, and otherwise assigns the backing field itself. Each field index is a fixed offset
 * from 187 to 204 added to OpenAccessEnhancedInheritedFieldCount, so a field's getter and setter
 * must use the same offset.
 */
namespace Belsatra
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.ComponentModel;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.Metadata;
  using Telerik.OpenAccess.Data.Common;
  using Telerik.OpenAccess.Metadata.Fluent;
  using Telerik.OpenAccess.Metadata.Fluent.Advanced;
  
  
  public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    #region OpenAccess Enhanced Code
    /// <summary>
    /// Returns _sUB_FOLIO_LABEL_A for owner, going through the StateManager first when the object
    /// is managed and the field has not been loaded. It is static and takes owner explicitly, so
    /// the object to read is always passed in.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_A(CONFIGURATION owner)
    {
      // Only a positive flag value sends the read toward the state manager; zero or a negative
      // value returns the backing field directly. A null owner throws NullReferenceException here,
      // before any other check.
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        // The manager is read into a local once, so the null check and the fetch below use the
        // same instance.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // The index is this field's offset plus the persistent field count of the base types: with
        // an inherited count of 0 it is 187, with 3 it is 190. The setter builds the same
        // expression, so both sides address the same slot.
        int fieldNo = (187 + OpenAccessEnhancedInheritedFieldCount);
        // With no state manager attached, or with the field already loaded, there is nothing to
        // fetch, so both cases fall through to the plain field read.
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          // The current backing value goes in with the index, and the string returned is what the
          // caller gets; this method does not assign the backing field from it.
          return stateManager.GetStringField(owner, fieldNo, owner._sUB_FOLIO_LABEL_A);
        }
      }
      // Reached when flags are not positive, no state manager is attached, or the field is already
      // loaded.
      return owner._sUB_FOLIO_LABEL_A;
    }
    
    /// <summary>
    /// Stores value for _sUB_FOLIO_LABEL_A, passing both the old and new value to the StateManager
    /// when the object is managed, and assigning the field directly otherwise.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_A(CONFIGURATION owner, string value)
    {
      // Unlike the getter, which needs a positive flag value, any non-zero value here, negative
      // included, sends the write to the state manager. Example: with flags of -1 a read returns
      // the backing field directly, while a write goes to SetStringField.
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // The old value is taken straight from the backing field rather than through the getter,
          // so no load is triggered before the write. The index 187 plus the inherited count must
          // match the getter's fieldNo.
          stateManager.SetStringField(owner, 187 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_A, value);
          // Returning here leaves the backing field untouched by this method; what the
          // StateManager does with value decides what later reads see.
          return;
        }
      }
      // With zero flags or no state manager, the write is a plain assignment that the state
      // manager never sees; null is stored as it is.
      owner._sUB_FOLIO_LABEL_A = value;
    }
    
    /// <summary>
    /// Same read path as label A, but for _sUB_FOLIO_LABEL_B at offset 188. Offsets in this file
    /// rise by one per field, in the order the methods appear.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_B(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // With an inherited count of 0, this asks the state manager about index 188.
        int fieldNo = (188 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._sUB_FOLIO_LABEL_B);
        }
      }
      return owner._sUB_FOLIO_LABEL_B;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_B(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // The offset 188 must stay equal to the getter's. If they differed, writes would go to
          // another field's slot while reads still came from this one.
          stateManager.SetStringField(owner, 188 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_B, value);
          return;
        }
      }
      // Unmanaged path: direct assignment, with no old-value handoff.
      owner._sUB_FOLIO_LABEL_B = value;
    }
    
    /// <summary>
    /// Reads _sUB_FOLIO_LABEL_C, offset 189, by the same rule: the StateManager is used only for a
    /// positive flag, an attached manager and an unloaded field.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_C(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // Example: with an inherited count of 10, the state manager sees index 199 for this field.
        int fieldNo = (189 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._sUB_FOLIO_LABEL_C);
        }
      }
      return owner._sUB_FOLIO_LABEL_C;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_C(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Uses the same 189 offset as the getter; the old value comes from the backing field.
          stateManager.SetStringField(owner, 189 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_C, value);
          return;
        }
      }
      // Flags of zero or no manager: the value lands in the field directly.
      owner._sUB_FOLIO_LABEL_C = value;
    }
    
    /// <summary>
    /// Reads _sUB_FOLIO_LABEL_D at offset 190, the last of the four label fields, which occupy 187
    /// to 190.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_sUB_FOLIO_LABEL_D(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // Offset 190 plus the inherited count; the setter below repeats it.
        int fieldNo = (190 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._sUB_FOLIO_LABEL_D);
        }
      }
      return owner._sUB_FOLIO_LABEL_D;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_sUB_FOLIO_LABEL_D(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Managed write of label D; returning afterwards skips the direct assignment.
          stateManager.SetStringField(owner, 190 + OpenAccessEnhancedInheritedFieldCount, owner._sUB_FOLIO_LABEL_D, value);
          return;
        }
      }
      owner._sUB_FOLIO_LABEL_D = value;
    }
    
    /// <summary>
    /// Returns a Nullable&lt;short&gt;, so the managed path uses GetNullableField&lt;short&gt;
    /// instead of GetStringField, and a null value can pass through either path.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static Nullable<short> OpenAccessEnhancedGet_tAKE_INDIVIDUAL_RESERVATION(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // Offset 191, right after the four label fields.
        int fieldNo = (191 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          // The nullable backing value is handed over as the fallback argument, matching the type
          // the method returns.
          return stateManager.GetNullableField<short>(owner, fieldNo, owner._tAKE_INDIVIDUAL_RESERVATION);
        }
      }
      return owner._tAKE_INDIVIDUAL_RESERVATION;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAKE_INDIVIDUAL_RESERVATION(CONFIGURATION owner, Nullable<short> value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // SetNullableField<short> takes both the old and new nullable values; passing null as
          // value is allowed by the type.
          stateManager.SetNullableField<short>(owner, 191 + OpenAccessEnhancedInheritedFieldCount, owner._tAKE_INDIVIDUAL_RESERVATION, value);
          return;
        }
      }
      // With no manager, a null or numeric value is assigned as it is.
      owner._tAKE_INDIVIDUAL_RESERVATION = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_BODY_LANGUAGE_1 at offset 192; the four body-language fields take offsets
    /// 192 to 195 in order.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_1(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // With an inherited count of 0 this is 192. It only has to match the setter's expression,
        // not any other field's.
        int fieldNo = (192 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_BODY_LANGUAGE_1);
        }
      }
      return owner._tHANK_YOU_BODY_LANGUAGE_1;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_1(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Managed write of body language 1, using the same 192 offset as the getter.
          stateManager.SetStringField(owner, 192 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_BODY_LANGUAGE_1, value);
          return;
        }
      }
      owner._tHANK_YOU_BODY_LANGUAGE_1 = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_BODY_LANGUAGE_2, offset 193, with the same positive-flag, manager and
    /// not-loaded checks.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_2(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (193 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_BODY_LANGUAGE_2);
        }
      }
      return owner._tHANK_YOU_BODY_LANGUAGE_2;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_2(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 193, equal to the getter's fieldNo.
          stateManager.SetStringField(owner, 193 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_BODY_LANGUAGE_2, value);
          return;
        }
      }
      owner._tHANK_YOU_BODY_LANGUAGE_2 = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_BODY_LANGUAGE_3, offset 194.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_3(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (194 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_BODY_LANGUAGE_3);
        }
      }
      return owner._tHANK_YOU_BODY_LANGUAGE_3;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_3(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 194; returning after the managed call leaves the backing field as it was.
          stateManager.SetStringField(owner, 194 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_BODY_LANGUAGE_3, value);
          return;
        }
      }
      owner._tHANK_YOU_BODY_LANGUAGE_3 = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_BODY_LANGUAGE_4, offset 195, the last of the four body-language fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_4(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (195 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_BODY_LANGUAGE_4);
        }
      }
      return owner._tHANK_YOU_BODY_LANGUAGE_4;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_4(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 195, equal to the getter.
          stateManager.SetStringField(owner, 195 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_BODY_LANGUAGE_4, value);
          return;
        }
      }
      owner._tHANK_YOU_BODY_LANGUAGE_4 = value;
    }
    
    /// <summary>
    /// Returns a plain short, so the managed path uses GetField&lt;short&gt;, and the unmanaged
    /// path returns the backing field as it is, with no null case.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short OpenAccessEnhancedGet_tHANK_YOU_EMAIL_DAYS(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // Offset 196. Example: with an inherited count of 2, the state manager is asked about
        // index 198.
        int fieldNo = (196 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetField<short>(owner, fieldNo, owner._tHANK_YOU_EMAIL_DAYS);
        }
      }
      return owner._tHANK_YOU_EMAIL_DAYS;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_EMAIL_DAYS(CONFIGURATION owner, short value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // SetField<short> receives the old and new short values; the unmanaged branch below
          // assigns value directly, unchanged.
          stateManager.SetField<short>(owner, 196 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_EMAIL_DAYS, value);
          return;
        }
      }
      owner._tHANK_YOU_EMAIL_DAYS = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_EMAIL_WEB_ONLY as a non-nullable short at offset 197, through
    /// GetField&lt;short&gt; when managed and unloaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short OpenAccessEnhancedGet_tHANK_YOU_EMAIL_WEB_ONLY(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (197 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetField<short>(owner, fieldNo, owner._tHANK_YOU_EMAIL_WEB_ONLY);
        }
      }
      return owner._tHANK_YOU_EMAIL_WEB_ONLY;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_EMAIL_WEB_ONLY(CONFIGURATION owner, short value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 197, equal to the getter's.
          stateManager.SetField<short>(owner, 197 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_EMAIL_WEB_ONLY, value);
          return;
        }
      }
      owner._tHANK_YOU_EMAIL_WEB_ONLY = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_EXCLUDE_MEETING_ROOM, a short at offset 198, by the same rule as the other
    /// short fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static short OpenAccessEnhancedGet_tHANK_YOU_EXCLUDE_MEETING_ROOM(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (198 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetField<short>(owner, fieldNo, owner._tHANK_YOU_EXCLUDE_MEETING_ROOM);
        }
      }
      return owner._tHANK_YOU_EXCLUDE_MEETING_ROOM;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_EXCLUDE_MEETING_ROOM(CONFIGURATION owner, short value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 198; the old value comes from the backing field, so no load happens before the
          // write.
          stateManager.SetField<short>(owner, 198 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_EXCLUDE_MEETING_ROOM, value);
          return;
        }
      }
      owner._tHANK_YOU_EXCLUDE_MEETING_ROOM = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_SUBJECT_LANGUAGE_1, a string at offset 199; the four subject fields take
    /// offsets 199 to 202.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_1(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (199 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_SUBJECT_LANGUAGE_1);
        }
      }
      return owner._tHANK_YOU_SUBJECT_LANGUAGE_1;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_1(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 199, equal to the getter.
          stateManager.SetStringField(owner, 199 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_SUBJECT_LANGUAGE_1, value);
          return;
        }
      }
      owner._tHANK_YOU_SUBJECT_LANGUAGE_1 = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_SUBJECT_LANGUAGE_2 at offset 200.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_2(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (200 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_SUBJECT_LANGUAGE_2);
        }
      }
      return owner._tHANK_YOU_SUBJECT_LANGUAGE_2;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_2(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 200, equal to the getter's fieldNo.
          stateManager.SetStringField(owner, 200 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_SUBJECT_LANGUAGE_2, value);
          return;
        }
      }
      owner._tHANK_YOU_SUBJECT_LANGUAGE_2 = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_SUBJECT_LANGUAGE_3 at offset 201.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_3(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (201 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_SUBJECT_LANGUAGE_3);
        }
      }
      return owner._tHANK_YOU_SUBJECT_LANGUAGE_3;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_3(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 201; any non-zero flag value with a manager sends the write here.
          stateManager.SetStringField(owner, 201 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_SUBJECT_LANGUAGE_3, value);
          return;
        }
      }
      owner._tHANK_YOU_SUBJECT_LANGUAGE_3 = value;
    }
    
    /// <summary>
    /// Reads _tHANK_YOU_SUBJECT_LANGUAGE_4 at offset 202.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_4(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        int fieldNo = (202 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tHANK_YOU_SUBJECT_LANGUAGE_4);
        }
      }
      return owner._tHANK_YOU_SUBJECT_LANGUAGE_4;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_4(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 202, equal to the getter.
          stateManager.SetStringField(owner, 202 + OpenAccessEnhancedInheritedFieldCount, owner._tHANK_YOU_SUBJECT_LANGUAGE_4, value);
          return;
        }
      }
      owner._tHANK_YOU_SUBJECT_LANGUAGE_4 = value;
    }
    
    /// <summary>
    /// Reads _tRAINING_DATABASE, a string at offset 203, through GetStringField when managed and
    /// not yet loaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_tRAINING_DATABASE(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // With an inherited count of 0 this is 203, one below the final offset used in this file.
        int fieldNo = (203 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          return stateManager.GetStringField(owner, fieldNo, owner._tRAINING_DATABASE);
        }
      }
      return owner._tRAINING_DATABASE;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tRAINING_DATABASE(CONFIGURATION owner, string value)
    {
      if ((owner.OpenAccessEnhancedFlags != 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if ((stateManager != null))
        {
          // Offset 203, equal to the getter's; the unmanaged branch stores value directly.
          stateManager.SetStringField(owner, 203 + OpenAccessEnhancedInheritedFieldCount, owner._tRAINING_DATABASE, value);
          return;
        }
      }
      owner._tRAINING_DATABASE = value;
    }
    
    /// <summary>
    /// Returns a Nullable&lt;int&gt;, the only int-based field here, read through
    /// GetNullableField&lt;int&gt; when managed and not loaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(CONFIGURATION owner)
    {
      if ((owner.OpenAccessEnhancedFlags > 0))
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // Offset 204, the highest in this run. With an inherited count of 5, the state manager
        // sees index 209.
        int fieldNo = (204 + OpenAccessEnhancedInheritedFieldCount);
        if (((stateManager != null) 
                    && (stateManager.IsLoaded(owner, fieldNo) == false)))
        {
          // The current nullable backing value is passed as the fallback argument, and the result
          // is returned without being stored.
          return stateManager.GetNullableField<int>(owner, fieldNo, owner._uPDATE_BY);
        }
      }
      // Plain read for a non-positive flag, no manager or a loaded field; null comes back as null.
      return owner._uPDATE_BY;
    }
    #endregion
  }
}
