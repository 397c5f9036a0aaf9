/*
 * Static accessor pairs that route each read and write of a MASTER_DETAIL backing field through
 * the object's Telerik OpenAccess StateManager when one is attached, and fall back to the plain
 * field otherwise. Each accessor addresses its field by an absolute slot number: a fixed offset
 * (30 through 48 here) plus OpenAccessEnhancedInheritedFieldCount, so these offsets must stay in
 * step with the slot order the state manager uses. Scalar getters consult the manager only while
 * OpenAccessEnhancedFlags is positive and the slot is not yet loaded, while scalar setters consult
 * it whenever the flags are nonzero. The two collection accessors skip the flags test and depend
 * only on whether a manager is present. Every method takes the owning instance as a parameter
 * instead of using this, and none checks owner for null, so a null owner throws
 * NullReferenceException at the first member access.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Linq;
using Telerik.OpenAccess.Query;
namespace Belsatra {
   public partial class MASTER_DETAIL: IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
      /// <summary>
      /// Writes slot 30 plus the inherited count: with an inherited count of 0 that is slot 30, and
      /// with 4 it is slot 34. EditorBrowsable(Never) only hides the method from IntelliSense
      /// listings. It does not stop code from calling it.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE_D(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         // Any nonzero flags value, negative ones included, sends the write toward the state
         // manager. Only a flags value of exactly zero goes straight to the backing field.
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            // The manager is read once into a local, so the null test and the call below act on
            // the same instance.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               // Both the field's current content and the new value are passed, so the manager
               // receives old and new together. The method then returns without assigning
               // _hOLD_TYPE_CODE_D itself, so on this path the backing field is left to the
               // manager.
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._hOLD_TYPE_CODE_D, value);
               return;
            }
         }
         // Reached when the flags are zero or no manager is attached. This is a plain assignment
         // with no change tracking, and a null string is stored as given.
         owner._hOLD_TYPE_CODE_D = value;
      }
      
      /// <summary>
      /// Reads slot 31 plus the inherited count. Together with the setter below, it follows the
      /// same pattern as every scalar pair in this file.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_hOUSEKEEPING_NOTE(Belsatra.MASTER_DETAIL owner)
      {
         // Getters use a strict greater-than test, unlike the setters' nonzero test. With a
         // negative flags value, this read returns the backing field directly, while a write under
         // the same flags still goes to the manager.
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               // The slot is computed once and reused for both the loaded check and the fetch. For
               // example, with an inherited count of 2 the slot is 31 + 2 = 33.
               int num = 31 + OpenAccessEnhancedInheritedFieldCount;
               // Only an unloaded slot is fetched through GetStringField, which also receives the
               // field's current content. Once the slot reports loaded, control falls through to
               // the plain field read below.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._hOUSEKEEPING_NOTE);
            }
         }
         // Returned in three cases: the flags are not positive, no manager is attached, or the
         // slot is already loaded.
         return owner._hOUSEKEEPING_NOTE;
      }
      
      /// <summary>
      /// Writes slot 31 plus the inherited count, so its offset matches the getter above. If the
      /// two offsets differed, writes and reads would reach different slots in the manager.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_hOUSEKEEPING_NOTE(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               // The old note and the new one are both handed to the manager, and
               // _hOUSEKEEPING_NOTE is not assigned on this path.
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._hOUSEKEEPING_NOTE, value);
               return;
            }
         }
         // Direct store used when the flags are zero or when there is no manager.
         owner._hOUSEKEEPING_NOTE = value;
      }
      
      /// <summary>
      /// Reads slot 32 plus the inherited count, and holds a non-nullable short rather than a
      /// string.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Int16 OpenAccessEnhancedGet_iS_DESK_FOLIO(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 32 + OpenAccessEnhancedInheritedFieldCount;
               // For a non-nullable Int16 the generic GetField<System.Int16> is used instead of
               // the nullable variant. An untouched field passes its default 0 as the current
               // value.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._iS_DESK_FOLIO);
            }
         }
         // The loaded-slot and unmanaged cases both end here, returning the short as stored.
         return owner._iS_DESK_FOLIO;
      }
      
      /// <summary>
      /// Writes slot 32 plus the inherited count. The type argument of SetField must match the
      /// Int16 field, or the call would target a different generic instantiation.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_iS_DESK_FOLIO(Belsatra.MASTER_DETAIL owner, System.Int16 value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               // The old and new shorts both go to the manager, and the method returns without
               // touching _iS_DESK_FOLIO.
               stateManager.SetField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._iS_DESK_FOLIO, value);
               return;
            }
         }
         owner._iS_DESK_FOLIO = value;
      }
      
      /// <summary>
      /// Reads slot 33 plus the inherited count as a Nullable&lt;Int16&gt;, where null is a
      /// separate state from 0.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_iS_MASTER_FOLIO(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 33 + OpenAccessEnhancedInheritedFieldCount;
               // Unlike the desk folio getter, GetNullableField<System.Int16> carries the nullable
               // current value, so a stored null reaches the manager as null rather than as 0.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._iS_MASTER_FOLIO);
            }
         }
         return owner._iS_MASTER_FOLIO;
      }
      
      /// <summary>
      /// Writes slot 33 plus the inherited count. A null value is a legal argument and follows the
      /// same routing as any number.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_iS_MASTER_FOLIO(Belsatra.MASTER_DETAIL owner, global::System.Nullable<System.Int16> value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               // SetNullableField receives both nullable values. On this path the backing field is
               // left unassigned here.
               stateManager.SetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._iS_MASTER_FOLIO, value);
               return;
            }
         }
         owner._iS_MASTER_FOLIO = value;
      }
      
      /// <summary>
      /// Reads slot 34 plus the inherited count. Like the master folio flag, it is a nullable short
      /// read through GetNullableField.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_iS_NOTE_POPUP(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 34 + OpenAccessEnhancedInheritedFieldCount;
               // The fetch happens only while the slot is unloaded. After that, reads come
               // straight from _iS_NOTE_POPUP as long as the manager keeps reporting the slot as
               // loaded.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._iS_NOTE_POPUP);
            }
         }
         return owner._iS_NOTE_POPUP;
      }
      
      /// <summary>
      /// Writes slot 34 plus the inherited count. With zero flags or no manager, the value, null
      /// included, goes straight into _iS_NOTE_POPUP.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_iS_NOTE_POPUP(Belsatra.MASTER_DETAIL owner, global::System.Nullable<System.Int16> value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._iS_NOTE_POPUP, value);
               return;
            }
         }
         owner._iS_NOTE_POPUP = value;
      }
      
      /// <summary>
      /// Reads slot 35 plus the inherited count as Nullable&lt;Int32&gt;. It is the first 32-bit
      /// field in this run, so its generic argument is Int32 rather than Int16.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<System.Int32> OpenAccessEnhancedGet_iTEM_NUMBER(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 35 + OpenAccessEnhancedInheritedFieldCount;
               // GetNullableField<System.Int32> must match the field's type. Reusing the Int16
               // form seen above would not compile, because the current value passed in is an
               // int?.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._iTEM_NUMBER);
            }
         }
         return owner._iTEM_NUMBER;
      }
      
      /// <summary>
      /// Writes slot 35 plus the inherited count, handing the old and new int? values to
      /// SetNullableField&lt;System.Int32&gt;.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_iTEM_NUMBER(Belsatra.MASTER_DETAIL owner, global::System.Nullable<System.Int32> value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._iTEM_NUMBER, value);
               return;
            }
         }
         owner._iTEM_NUMBER = value;
      }
      
      /// <summary>
      /// Reads slot 36 plus the inherited count. The four license number fields take consecutive
      /// slots 36 to 39, so with an inherited count of 3 they sit at 39 to 42.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_NUMBER_1(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 36 + OpenAccessEnhancedInheritedFieldCount;
               // GetStringField is reached only for an unloaded slot under positive flags.
               // Otherwise the field's own string, possibly null, is returned below.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_NUMBER_1);
            }
         }
         return owner._lICENSE_NUMBER_1;
      }
      
      /// <summary>
      /// Writes slot 36 plus the inherited count, the same offset as its getter.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_NUMBER_1(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               // Hands over the old and new strings and returns, leaving _lICENSE_NUMBER_1
               // unassigned here.
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_NUMBER_1, value);
               return;
            }
         }
         owner._lICENSE_NUMBER_1 = value;
      }
      
      /// <summary>
      /// Reads slot 37 plus the inherited count. This getter differs from the first license number
      /// getter only in its offset and backing field.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_NUMBER_2(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 37 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_NUMBER_2);
            }
         }
         return owner._lICENSE_NUMBER_2;
      }
      
      /// <summary>
      /// Writes slot 37 plus the inherited count. A negative flags value still routes the write to
      /// the manager, even though the matching getter would skip it.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_NUMBER_2(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_NUMBER_2, value);
               return;
            }
         }
         owner._lICENSE_NUMBER_2 = value;
      }
      
      /// <summary>
      /// Reads slot 38 plus the inherited count. For example, with an inherited count of 0 it is
      /// slot 38.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_NUMBER_3(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 38 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_NUMBER_3);
            }
         }
         return owner._lICENSE_NUMBER_3;
      }
      
      /// <summary>
      /// Writes slot 38 plus the inherited count. Without a manager, or with zero flags, it is a
      /// plain string assignment.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_NUMBER_3(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_NUMBER_3, value);
               return;
            }
         }
         owner._lICENSE_NUMBER_3 = value;
      }
      
      /// <summary>
      /// Reads slot 39 plus the inherited count. This is the last license number slot before the
      /// province fields start at 40.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_NUMBER_4(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 39 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_NUMBER_4);
            }
         }
         return owner._lICENSE_NUMBER_4;
      }
      
      /// <summary>
      /// Writes slot 39 plus the inherited count, passing both the stored and the incoming string
      /// to SetStringField.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_NUMBER_4(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_NUMBER_4, value);
               return;
            }
         }
         owner._lICENSE_NUMBER_4 = value;
      }
      
      /// <summary>
      /// Reads slot 40 plus the inherited count. The four province fields take slots 40 to 43,
      /// directly after the license numbers, so the two sets must not overlap.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_PROVINCE_1(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 40 + OpenAccessEnhancedInheritedFieldCount;
               // Same loaded test as the other string getters: a slot that is already loaded is
               // served from _lICENSE_PROVINCE_1 without asking the manager.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_PROVINCE_1);
            }
         }
         return owner._lICENSE_PROVINCE_1;
      }
      
      /// <summary>
      /// Writes slot 40 plus the inherited count. On the managed path the method returns before the
      /// direct assignment.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_PROVINCE_1(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_PROVINCE_1, value);
               return;
            }
         }
         owner._lICENSE_PROVINCE_1 = value;
      }
      
      /// <summary>
      /// Reads slot 41 plus the inherited count. For example, with an inherited count of 5 this is
      /// slot 46.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_PROVINCE_2(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 41 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_PROVINCE_2);
            }
         }
         return owner._lICENSE_PROVINCE_2;
      }
      
      /// <summary>
      /// Writes slot 41 plus the inherited count, which must equal the getter's offset for the
      /// field to round-trip through the manager.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_PROVINCE_2(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_PROVINCE_2, value);
               return;
            }
         }
         owner._lICENSE_PROVINCE_2 = value;
      }
      
      /// <summary>
      /// Reads slot 42 plus the inherited count.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_PROVINCE_3(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 42 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_PROVINCE_3);
            }
         }
         return owner._lICENSE_PROVINCE_3;
      }
      
      /// <summary>
      /// Writes slot 42 plus the inherited count. Old and new strings reach SetStringField
      /// together.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_PROVINCE_3(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_PROVINCE_3, value);
               return;
            }
         }
         owner._lICENSE_PROVINCE_3 = value;
      }
      
      /// <summary>
      /// Reads slot 43 plus the inherited count, the last province slot.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.String OpenAccessEnhancedGet_lICENSE_PROVINCE_4(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 43 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lICENSE_PROVINCE_4);
            }
         }
         return owner._lICENSE_PROVINCE_4;
      }
      
      /// <summary>
      /// Writes slot 43 plus the inherited count. With zero flags the value lands directly in
      /// _lICENSE_PROVINCE_4.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lICENSE_PROVINCE_4(Belsatra.MASTER_DETAIL owner, global::System.String value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._lICENSE_PROVINCE_4, value);
               return;
            }
         }
         owner._lICENSE_PROVINCE_4 = value;
      }
      
      /// <summary>
      /// Reads slot 44 plus the inherited count as a nullable short, following the same pattern as
      /// the folio and popup flags.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_lOCK_ROOM(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 44 + OpenAccessEnhancedInheritedFieldCount;
               // Unloaded slot under positive flags: the manager supplies the value, and the
               // current _lOCK_ROOM is passed along with the request.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._lOCK_ROOM);
            }
         }
         return owner._lOCK_ROOM;
      }
      
      /// <summary>
      /// Writes slot 44 plus the inherited count. A null value is routed the same way as a number.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_lOCK_ROOM(Belsatra.MASTER_DETAIL owner, global::System.Nullable<System.Int16> value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetNullableField<System.Int16>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._lOCK_ROOM, value);
               return;
            }
         }
         owner._lOCK_ROOM = value;
      }
      
      /// <summary>
      /// Reads slot 45 plus the inherited count as Nullable&lt;Int32&gt;.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<System.Int32> OpenAccessEnhancedGet_mASTER_CODE(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 45 + OpenAccessEnhancedInheritedFieldCount;
               // GetNullableField<System.Int32> is used here, as for the item number, because the
               // backing field is an int?.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._mASTER_CODE);
            }
         }
         return owner._mASTER_CODE;
      }
      
      /// <summary>
      /// Writes slot 45 plus the inherited count, passing both the old and the new nullable int to
      /// the manager.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_mASTER_CODE(Belsatra.MASTER_DETAIL owner, global::System.Nullable<System.Int32> value)
      {
         if (owner.OpenAccessEnhancedFlags != (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               stateManager.SetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._mASTER_CODE, value);
               return;
            }
         }
         owner._mASTER_CODE = value;
      }
      
      /// <summary>
      /// Reads slot 46 plus the inherited count, a list of related MASTER_DETAIL_AMENITy objects
      /// rather than a scalar.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> OpenAccessEnhancedGet_mASTER_DETAIL_AMENITies(Belsatra.MASTER_DETAIL owner)
      {
         // There is no OpenAccessEnhancedFlags test here, unlike the scalar getters. Whenever a
         // manager is attached and the slot is unloaded, the list is fetched through it, whatever
         // the flags hold.
         Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
         if (stateManager != null)
         {
            int num = 46 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
               return (global::System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy>) stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, (object) owner._mASTER_DETAIL_AMENITies);
         }
         // The same list reference held in the field is returned. Callers that add to or remove
         // from it change this object's own list.
         return owner._mASTER_DETAIL_AMENITies;
      }
      
      /// <summary>
      /// Writes slot 46 plus the inherited count. Like its getter, it ignores the flags and chooses
      /// its path only by whether a manager is present.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_mASTER_DETAIL_AMENITies(Belsatra.MASTER_DETAIL owner, global::System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_AMENITy> value)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
         if (stateManager != null)
         {
            // The old and new lists are upcast to object for SetObjectField, and the method
            // returns before the field assignment.
            stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 46 + OpenAccessEnhancedInheritedFieldCount, (object)owner._mASTER_DETAIL_AMENITies, (object)value);
            return;
         }
         // Only reached when no manager is attached. The given list reference, or null, is stored
         // as is.
         owner._mASTER_DETAIL_AMENITies = value;
      }
      
      /// <summary>
      /// Reads slot 47 plus the inherited count, the list of MASTER_DETAIL_INTERFACE objects. Like
      /// the amenity list, it does not check the flags.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_INTERFACE> OpenAccessEnhancedGet_mASTER_DETAIL_INTERFACEs(Belsatra.MASTER_DETAIL owner)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
         if (stateManager != null)
         {
            int num = 47 + OpenAccessEnhancedInheritedFieldCount;
            // An unloaded slot is fetched through GetObjectField and cast. A result that is not a
            // matching IList throws InvalidCastException, while null is returned as null.
            if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
               return (global::System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_INTERFACE>) stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, (object) owner._mASTER_DETAIL_INTERFACEs);
         }
         // Returned when no manager is attached or the slot is loaded. The caller receives the
         // field's own list reference.
         return owner._mASTER_DETAIL_INTERFACEs;
      }
      
      /// <summary>
      /// Writes slot 47 plus the inherited count. Any attached manager takes the write regardless
      /// of the flags.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_mASTER_DETAIL_INTERFACEs(Belsatra.MASTER_DETAIL owner, global::System.Collections.Generic.IList<Belsatra.MASTER_DETAIL_INTERFACE> value)
      {
         Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
         if (stateManager != null)
         {
            // Both the current and the incoming list references go to SetObjectField, and
            // _mASTER_DETAIL_INTERFACEs is not assigned on this path.
            stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 47 + OpenAccessEnhancedInheritedFieldCount, (object)owner._mASTER_DETAIL_INTERFACEs, (object)value);
            return;
         }
         // Direct store when there is no manager, with no copying of the list.
         owner._mASTER_DETAIL_INTERFACEs = value;
      }
      
      /// <summary>
      /// Reads slot 48 plus the inherited count as Nullable&lt;Char&gt;, a single character or
      /// null.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<System.Char> OpenAccessEnhancedGet_mASTER_FOLIO(Belsatra.MASTER_DETAIL owner)
      {
         if (owner.OpenAccessEnhancedFlags > (System.Int16)0)
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
               int num = 48 + OpenAccessEnhancedInheritedFieldCount;
               // GetNullableField<System.Char> matches the char? field. Only an unloaded slot
               // under positive flags is fetched this way.
               if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num))
                  return stateManager.GetNullableField<System.Char>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, num, owner._mASTER_FOLIO);
            }
         }
         // Flags not positive, no manager, or slot already loaded: in all three cases the stored
         // char?, possibly null, is returned.
         return owner._mASTER_FOLIO;
      }
   }
}
