/*
 * Holds one guest contact record and lets the Telerik OpenAccess runtime persist it. The record
 * has an int key (CONTACT_CODE) and value, string and reference fields for room preferences, tax
 * settings and a tax class. Every mapped property forwards to a static get/set pair. Once a state
 * manager is attached and the flags allow it, that pair hands reads and writes to the state
 * manager by slot number instead of using the backing field. The static constructor registers the
 * 16 slots, in the order that fixes those slot numbers, together with an IntIdentity key type and
 * a factory. The runtime then attaches a manager and flags through NewInstance, moves field values
 * through the Replace/Provide methods, and maps the key between CONTACT_CODE and IntIdentity,
 * while Validate, ValidateInsert and ValidateUpdate give simple checks on top.
 */
using System;
using System.ComponentModel;

namespace Belsatra
{
   /// <summary>
   /// Instances come from the public constructor, from OpenAccessEnhancedCreateInstance, or from
   /// either NewInstance overload. All of these run the same parameterless constructor, so every
   /// instance starts with IsModified false, no state manager and flags 0.
   /// </summary>
   public class CONTACTS_GUEST: IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
   {
      /// <summary>
      /// Slot 1 and the object's key. NewObjectIdInstance reads this field directly, and
      /// CopyKeyFieldsFromObjectId writes it directly, so the key can change without passing
      /// through the CONTACT_CODE setter.
      /// </summary>
      private int _cONTACT_CODE;
      
      /// <summary>
      /// Nullable slots like this one use the state manager's GetNullableField, SetNullableField,
      /// ReplacingNullableField and ProvidedNullableField calls. A null here is an ordinary stored
      /// value. The non-nullable int and short slots use the plain generic calls instead.
      /// </summary>
      private Nullable<global::System.Int16> _fREQUENCY;
      
      private Nullable<global::System.Decimal> _rEVENUE;
      
      /// <summary>
      /// String slots use the separate string calls (GetStringField, SetStringField,
      /// ReplacingStringField, ProvidedStringField). The code in this class passes a null string
      /// through unchanged on every path.
      /// </summary>
      private string _pREFERRED_ROOM_TYPE_CODE;
      
      private string _pREFERRED_ROOM_NUMBER;
      
      private string _tAX_EXEMPTION_NUMBER;
      
      /// <summary>
      /// Slot 0, because the registry array in the static constructor lists this field first.
      /// Validate rejects a negative value here, but 0 passes.
      /// </summary>
      private int _cITY_LEDGER_HEADER_ACCOUNT_CODE;
      
      /// <summary>
      /// Non-nullable short in slot 15, the last slot. A newly constructed instance holds 0 until
      /// it is set or replaced.
      /// </summary>
      private global::System.Int16 _vIP;

      private Nullable<global::System.Int16> _nUMBER_NIGHTS;
      
      /// <summary>
      /// Slot 12, the only nullable Int32 slot. It sits next to the TAX_CLAss reference in slot 13
      /// in the registry, but each has its own accessors.
      /// </summary>
      private Nullable<global::System.Int32> _tAX_CLASS_RECORD_NO;
      
      /// <summary>
      /// The five TAXABLE fields are declared from 5 down to 1. Their slot numbers follow the
      /// registry order instead: TAXABLE_1 is slot 7 and TAXABLE_5 is slot 11. Reordering these
      /// declarations changes no slot number.
      /// </summary>
      private Nullable<global::System.Int16> _tAXABLE_5;
      
      private Nullable<global::System.Int16> _tAXABLE_4;
      
      private Nullable<global::System.Int16> _tAXABLE_3;
      
      private Nullable<global::System.Int16> _tAXABLE_2;
      
      private Nullable<global::System.Int16> _tAXABLE_1;
      
      /// <summary>
      /// Reference to another persistent type, stored in slot 13. Unlike the value slots, its
      /// getter and setter skip the flags check and go to the state manager whenever one is
      /// attached.
      /// </summary>
      private global::Belsatra.TAX_CLAss _tAX_CLAss;
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      [global::System.NonSerialized]
      protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      [global::System.NonSerialized]
      protected short OpenAccessEnhancedFlags;
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// Every creation path runs this constructor, including the registry factory and both
      /// NewInstance overloads. The constructor touches no persistent slot, so all backing fields
      /// keep their type defaults.
      /// </summary>
      public CONTACTS_GUEST()
      {
        this.IsModified = false;
      }
    
      /// <summary>
      /// Plain auto-property, not one of the 16 registered slots, so the state manager neither
      /// persists nor tracks it. Nothing in this class sets it to true, and the property setters
      /// leave it unchanged. A caller must set it before ValidateUpdate can succeed.
      /// </summary>
      public bool IsModified { get; set; }

      /// <summary>
      /// Also outside the registered slots. It is a plain reference stored on the object, and no
      /// code in this class reads it.
      /// </summary>
      public Belsatra.Model.Database Database { get; set; }

      /// <summary>
      /// Checks only the sign of the two int slots; zero counts as valid and no other field is
      /// examined. Reading CITY_LEDGER_HEADER_ACCOUNT_CODE goes through its enhanced getter. On a
      /// managed object with positive flags and that slot unloaded, the check can therefore ask the
      /// state manager for the value.
      /// </summary>
      public bool Validate()
      {
        // Example: CONTACT_CODE 0 with a ledger code of 5 returns true. CONTACT_CODE 3 with a
        // ledger code of -1 returns false.
        if (CONTACT_CODE < 0
           || CITY_LEDGER_HEADER_ACCOUNT_CODE < 0
           )
             return false;
            
        return true;
      }

      /// <summary>
      /// Stricter than Validate: it needs IsModified to be true and a non-zero CONTACT_CODE before
      /// the same sign checks run.
      /// </summary>
      public bool ValidateUpdate()
      {
        // Short-circuit evaluation means Validate runs only after the first two tests pass.
        // Example: a freshly constructed object fails on IsModified alone. With IsModified true
        // and CONTACT_CODE 0 it fails on the key, and with IsModified true, key 7 and ledger code
        // 0 it passes.
        if (!IsModified || CONTACT_CODE == 0 || !Validate())
          return false;

        return true;
      }

      /// <summary>
      /// Returns exactly what Validate returns. An insert may therefore carry a CONTACT_CODE of 0,
      /// which ValidateUpdate would reject.
      /// </summary>
      public bool ValidateInsert()
      {
        if (!Validate())
          return false;

        return true;
      }
   
       ///<value>Type int.</value>
   
      public virtual int CONTACT_CODE { 
         get {
            // The static getter for the key returns the backing field without consulting the state
            // manager, unlike the other value properties.
            return CONTACTS_GUEST.OpenAccessEnhancedGet_cONTACT_CODE(this);
         }
         set {
            // The key setter, by contrast, reports to the state manager whenever one is attached,
            // regardless of the flags.
            CONTACTS_GUEST.OpenAccessEnhancedSet_cONTACT_CODE(this, value);
         }
      }
   

   
       ///<value>Type short.</value>
   
      public virtual Nullable<global::System.Int16> FREQUENCY { 
         // Each public property only forwards to its static OpenAccessEnhancedGet/Set pair,
         // passing this object as owner. All interception logic lives in those pairs, so a change
         // in behaviour belongs there rather than here.
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_fREQUENCY(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_fREQUENCY(this, value);
         }
      }
   

   
       ///<value>Type decimal.</value>
   
      public virtual Nullable<global::System.Decimal> REVENUE { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_rEVENUE(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_rEVENUE(this, value);
         }
      }
   

   
       ///<value>Type string.</value>
   
      public virtual string PREFERRED_ROOM_TYPE_CODE { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_pREFERRED_ROOM_TYPE_CODE(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_pREFERRED_ROOM_TYPE_CODE(this, value);
         }
      }
   

   
       ///<value>Type string.</value>
   
      public virtual string PREFERRED_ROOM_NUMBER { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_pREFERRED_ROOM_NUMBER(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_pREFERRED_ROOM_NUMBER(this, value);
         }
      }
   

   
       ///<value>Type string.</value>
   
      public virtual string TAX_EXEMPTION_NUMBER { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_tAX_EXEMPTION_NUMBER(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_tAX_EXEMPTION_NUMBER(this, value);
         }
      }
   

   
       ///<value>Type int.</value>
   
      public virtual int CITY_LEDGER_HEADER_ACCOUNT_CODE { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_cITY_LEDGER_HEADER_ACCOUNT_CODE(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_cITY_LEDGER_HEADER_ACCOUNT_CODE(this, value);
         }
      }
   

   
       ///<value>Type short.</value>
   
      public virtual global::System.Int16 VIP { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_vIP(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_vIP(this, value);
         }
      }
   

   
       ///<value>Type short.</value>
   
      public virtual Nullable<global::System.Int16> NUMBER_NIGHTS { 
         get {
            return CONTACTS_GUEST.OpenAccessEnhancedGet_nUMBER_NIGHTS(this);
         }
         set {
            CONTACTS_GUEST.OpenAccessEnhancedSet_nUMBER_NIGHTS(this, value);
         }
      }

      /// <summary>
      /// TAX_CLASS_RECORD_NO (slot 12) and TAX_CLAss (slot 13) are separate slots. Setting one
      /// through its property does not touch the other in the code here.
      /// </summary>
      public virtual Nullable<global::System.Int32> TAX_CLASS_RECORD_NO {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAX_CLASS_RECORD_NO(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAX_CLASS_RECORD_NO(this, value );
        }
       }
   
      public virtual Nullable<global::System.Int16> TAXABLE_5 {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAXABLE_5(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAXABLE_5(this, value );
        }
       }
   
      public virtual Nullable<global::System.Int16> TAXABLE_4 {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAXABLE_4(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAXABLE_4(this, value );
        }
       }
   
      public virtual Nullable<global::System.Int16> TAXABLE_3 {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAXABLE_3(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAXABLE_3(this, value );
        }
       }
   
      public virtual Nullable<global::System.Int16> TAXABLE_2 {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAXABLE_2(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAXABLE_2(this, value );
        }
       }
   
      public virtual Nullable<global::System.Int16> TAXABLE_1 {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAXABLE_1(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAXABLE_1(this, value );
        }
       }
   
      /// <summary>
      /// For an unloaded slot on a managed object, the getter casts whatever the state manager's
      /// GetObjectField returns to TAX_CLAss.
      /// </summary>
      public virtual global::Belsatra.TAX_CLAss TAX_CLAss {
        get {
          return CONTACTS_GUEST.OpenAccessEnhancedGet_tAX_CLAss(this);
        }
        set {
          CONTACTS_GUEST.OpenAccessEnhancedSet_tAX_CLAss(this, value );
        }
       }


      /// <summary>
      /// Runs once, before the type is first used, and registers the class with the OpenAccess
      /// PersistentClassesRegistry. Once registered, the array order below becomes the slot
      /// numbering used by every accessor and by both switch statements.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static CONTACTS_GUEST()
      {
        // Array length and the assignments below must agree: with 16 slots the indices run from 0
        // to 15, and each one is filled exactly once.
        OpenAccessEnhancedSlotCount = 16;
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfoArr = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
        // Each entry finds a private backing field by reflection with NonPublic and Instance
        // binding flags, so the string must match the field name exactly; Type.GetField returns
        // null for a name it cannot find. The array index is the slot number, and the final
        // argument is the matching property name.
        registryFieldInfoArr[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_cITY_LEDGER_HEADER_ACCOUNT_CODE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CITY_LEDGER_HEADER_ACCOUNT_CODE");
        // The key entry is the only one whose first flag is true. It is also the field tied to the
        // IntIdentity id type registered below.
        registryFieldInfoArr[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_cONTACT_CODE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "CONTACT_CODE");
        registryFieldInfoArr[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_fREQUENCY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FREQUENCY");
        registryFieldInfoArr[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_nUMBER_NIGHTS", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_NIGHTS");
        registryFieldInfoArr[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_pREFERRED_ROOM_NUMBER", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PREFERRED_ROOM_NUMBER");
        registryFieldInfoArr[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_pREFERRED_ROOM_TYPE_CODE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PREFERRED_ROOM_TYPE_CODE");
        registryFieldInfoArr[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_rEVENUE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "REVENUE");
        registryFieldInfoArr[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAXABLE_1", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAXABLE_1");
        registryFieldInfoArr[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAXABLE_2", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAXABLE_2");
        registryFieldInfoArr[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAXABLE_3", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAXABLE_3");
        registryFieldInfoArr[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAXABLE_4", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAXABLE_4");
        registryFieldInfoArr[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAXABLE_5", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAXABLE_5");
        registryFieldInfoArr[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAX_CLASS_RECORD_NO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAX_CLASS_RECORD_NO");
        // The TAX_CLAss entry is the only one with all three flags false. Every other non-key
        // entry passes false, true, false.
        registryFieldInfoArr[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAX_CLAss", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "TAX_CLAss");
        registryFieldInfoArr[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_tAX_EXEMPTION_NUMBER", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TAX_EXEMPTION_NUMBER");
        registryFieldInfoArr[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (global::Belsatra.CONTACTS_GUEST).GetField ("_vIP", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "VIP");
        // No inner types are registered for this class.
        global::System.Type innerTypes = null;
        // Object ids are IntIdentity values. NewObjectIdInstance builds them from the key, and
        // CopyKeyFieldsFromObjectId reads the key back out.
        global::System.Type oidType = typeof (global::Telerik.OpenAccess.RT.OID.IntIdentity);
        // The registry receives the class, id type, slot table, inner types and
        // OpenAccessEnhancedCreateInstance wrapped as its CreateInstance delegate.
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (global::Belsatra.CONTACTS_GUEST), oidType, registryFieldInfoArr, innerTypes, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(CONTACTS_GUEST.OpenAccessEnhancedCreateInstance));
      }

      /// <summary>
      /// Returns 16 plus the inherited count, which is 16 while that count stays 0. The literal
      /// duplicates OpenAccessEnhancedSlotCount and the number of registry entries.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
        return 16 + CONTACTS_GUEST.OpenAccessEnhancedInheritedFieldCount;
      }


      /// <summary>
      /// The state queries share one rule. With no state manager the object counts as transient, so
      /// they return false (or null for the two getters below) rather than throwing. Otherwise the
      /// answer comes from the state manager for this instance.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return false;
        return this.OpenAccessEnhancedStateManager.IsPersistent((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsTransactional()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return false;
        return this.OpenAccessEnhancedStateManager.IsTransactional((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsNew()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return false;
        return this.OpenAccessEnhancedStateManager.IsNew((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      /// <summary>
      /// Takes a field name rather than a slot number. A transient object returns false for any
      /// name, including null.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDirty(string fieldName)
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return false;
        return this.OpenAccessEnhancedStateManager.IsDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldName);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDeleted()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return false;
        return this.OpenAccessEnhancedStateManager.IsDeleted((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      /// <summary>
      /// Without a state manager, marking a field dirty does nothing, and a transient object keeps
      /// no record of the request.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedMakeDirty(string fieldName)
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return;
        this.OpenAccessEnhancedStateManager.MakeDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldName);
      }
      
      /// <summary>
      /// Null while transient. Otherwise the attached state manager returns the persistence manager
      /// for this instance.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return (global::Telerik.OpenAccess.SPI.IPersistenceManager) null;
        return this.OpenAccessEnhancedStateManager.GetPersistenceManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      /// <summary>
      /// Null while transient. NewObjectIdInstance below can still build an id from the key field
      /// without any state manager.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return (global::Telerik.OpenAccess.IObjectId) null;
        return this.OpenAccessEnhancedStateManager.GetObjectId((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      /// <summary>
      /// Pattern shared by the value getters below. The state manager supplies the value only when
      /// the flags are positive, a manager is attached and the slot is not yet loaded; it is given
      /// the current backing value alongside the slot number. In every other case the backing field
      /// is returned as it is.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGet_cITY_LEDGER_HEADER_ACCOUNT_CODE(CONTACTS_GUEST owner)
      {
        // A new or detached object has flags 0 and skips straight to the backing field, even if a
        // state manager happens to be attached.
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            // Slot 0: registry index 0 plus an inherited count of 0.
            int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
            // Slots already loaded are read from the backing field, and only unloaded ones go to
            // the state manager.
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._cITY_LEDGER_HEADER_ACCOUNT_CODE);
          }
        }
        return owner._cITY_LEDGER_HEADER_ACCOUNT_CODE;
      }
      
      /// <summary>
      /// Pattern shared by the value setters below. With non-zero flags and an attached manager,
      /// the old and new values go to the state manager and the method returns early. Otherwise the
      /// value is written straight to the backing field.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_cITY_LEDGER_HEADER_ACCOUNT_CODE(CONTACTS_GUEST owner, int value)
      {
        // This check is != 0 while the getters use > 0. A negative flags value therefore sends
        // writes to the state manager but lets reads come from the backing field.
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            // Passes the current backing value as the old value. The backing field itself is not
            // assigned in this branch.
            stateManager.SetField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cITY_LEDGER_HEADER_ACCOUNT_CODE, value);
            // Returning here leaves the direct assignment below only for the unmanaged or
            // flags-zero case.
            return;
          }
        }
        owner._cITY_LEDGER_HEADER_ACCOUNT_CODE = value;
      }
      
      /// <summary>
      /// No state manager check at all, so reading the key never triggers a fetch. The value comes
      /// from whatever the setter, CopyKeyFieldsFromObjectId or ReplaceField last wrote.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGet_cONTACT_CODE(CONTACTS_GUEST owner)
      {
        return owner._cONTACT_CODE;
      }
      
      /// <summary>
      /// Unlike the other value setters, this ignores the flags. Any attached state manager
      /// receives the key change for slot 1, even when the flags are 0.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_cONTACT_CODE(CONTACTS_GUEST owner, int value)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Slot 1: registry index 1 plus an inherited count of 0.
          stateManager.SetField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cONTACT_CODE, value);
          return;
        }
        owner._cONTACT_CODE = value;
      }
      
      /// <summary>
      /// Nullable short getter for slot 2, following the same interception rules as the ledger code
      /// getter. GetNullableField receives the current value, which may be null.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_fREQUENCY(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._fREQUENCY);
          }
        }
        return owner._fREQUENCY;
      }
      
      /// <summary>
      /// Nullable setter for slot 2. A null value takes the same path as any other value.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_fREQUENCY(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._fREQUENCY, value);
            return;
          }
        }
        owner._fREQUENCY = value;
      }
      
      /// <summary>
      /// Slot 3, a nullable short, with the same interception rules as the FREQUENCY getter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_nUMBER_NIGHTS(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._nUMBER_NIGHTS);
          }
        }
        return owner._nUMBER_NIGHTS;
      }
      
      /// <summary>
      /// Slot 3 setter, following the FREQUENCY setter's rules.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_nUMBER_NIGHTS(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_NIGHTS, value);
            return;
          }
        }
        owner._nUMBER_NIGHTS = value;
      }
      
      /// <summary>
      /// Slot 4, a string slot read through GetStringField. The registry lists
      /// PREFERRED_ROOM_NUMBER before PREFERRED_ROOM_TYPE_CODE, so it gets the lower slot number
      /// even though it is declared second.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_pREFERRED_ROOM_NUMBER(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._pREFERRED_ROOM_NUMBER);
          }
        }
        return owner._pREFERRED_ROOM_NUMBER;
      }
      
      /// <summary>
      /// Slot 4 setter, routed through SetStringField when intercepted.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_pREFERRED_ROOM_NUMBER(CONTACTS_GUEST owner, string value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._pREFERRED_ROOM_NUMBER, value);
            return;
          }
        }
        owner._pREFERRED_ROOM_NUMBER = value;
      }
      
      /// <summary>
      /// Slot 5, the second string slot. It follows the same rules as slot 4.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_pREFERRED_ROOM_TYPE_CODE(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._pREFERRED_ROOM_TYPE_CODE);
          }
        }
        return owner._pREFERRED_ROOM_TYPE_CODE;
      }
      
      /// <summary>
      /// Slot 5 setter through SetStringField.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_pREFERRED_ROOM_TYPE_CODE(CONTACTS_GUEST owner, string value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._pREFERRED_ROOM_TYPE_CODE, value);
            return;
          }
        }
        owner._pREFERRED_ROOM_TYPE_CODE = value;
      }
      
      /// <summary>
      /// Slot 6, the only decimal slot, read through GetNullableField of Decimal.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Decimal> OpenAccessEnhancedGet_rEVENUE(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._rEVENUE);
          }
        }
        return owner._rEVENUE;
      }
      
      /// <summary>
      /// Slot 6 setter. A null revenue is passed on like any other value.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_rEVENUE(CONTACTS_GUEST owner, global::System.Nullable<global::System.Decimal> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._rEVENUE, value);
            return;
          }
        }
        owner._rEVENUE = value;
      }
      
      /// <summary>
      /// Slot 7 (TAXABLE_1). The five TAXABLE getters differ only in slot number, running from 7
      /// for TAXABLE_1 to 11 for TAXABLE_5.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tAXABLE_1(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAXABLE_1);
          }
        }
        return owner._tAXABLE_1;
      }
      
      /// <summary>
      /// Slot 7 setter; the TAXABLE setters differ only in their slot number.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAXABLE_1(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_1, value);
            return;
          }
        }
        owner._tAXABLE_1 = value;
      }
      
      /// <summary>
      /// Slot 8 (TAXABLE_2) getter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tAXABLE_2(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAXABLE_2);
          }
        }
        return owner._tAXABLE_2;
      }
      
      /// <summary>
      /// Slot 8 setter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAXABLE_2(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_2, value);
            return;
          }
        }
        owner._tAXABLE_2 = value;
      }
      
      /// <summary>
      /// Slot 9 (TAXABLE_3) getter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tAXABLE_3(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAXABLE_3);
          }
        }
        return owner._tAXABLE_3;
      }
      
      /// <summary>
      /// Slot 9 setter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAXABLE_3(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_3, value);
            return;
          }
        }
        owner._tAXABLE_3 = value;
      }
      
      /// <summary>
      /// Slot 10 (TAXABLE_4) getter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tAXABLE_4(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAXABLE_4);
          }
        }
        return owner._tAXABLE_4;
      }
      
      /// <summary>
      /// Slot 10 setter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAXABLE_4(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_4, value);
            return;
          }
        }
        owner._tAXABLE_4 = value;
      }
      
      /// <summary>
      /// Slot 11 (TAXABLE_5) getter, the last of the TAXABLE run.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_tAXABLE_5(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAXABLE_5);
          }
        }
        return owner._tAXABLE_5;
      }
      
      /// <summary>
      /// Slot 11 setter.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAXABLE_5(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int16> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_5, value);
            return;
          }
        }
        owner._tAXABLE_5 = value;
      }
      
      /// <summary>
      /// Slot 12, read through GetNullableField of Int32.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_tAX_CLASS_RECORD_NO(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetNullableField<global::System.Int32>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAX_CLASS_RECORD_NO);
          }
        }
        return owner._tAX_CLASS_RECORD_NO;
      }
      
      /// <summary>
      /// Slot 12 setter, passing the old and new nullable ints when intercepted.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAX_CLASS_RECORD_NO(CONTACTS_GUEST owner, global::System.Nullable<global::System.Int32> value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetNullableField<global::System.Int32>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_CLASS_RECORD_NO, value);
            return;
          }
        }
        owner._tAX_CLASS_RECORD_NO = value;
      }
      
      /// <summary>
      /// Reference getter for slot 13 with no flags check. With any state manager attached, an
      /// unloaded slot is fetched through GetObjectField even when the flags are 0.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::Belsatra.TAX_CLAss OpenAccessEnhancedGet_tAX_CLAss(CONTACTS_GUEST owner)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Slot 13: registry index 13 plus an inherited count of 0.
          int fieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
            return (global::Belsatra.TAX_CLAss) stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, (object) owner._tAX_CLAss);
        }
        return owner._tAX_CLAss;
      }
      
      /// <summary>
      /// Reference setter for slot 13. With any attached manager, the old and new references go to
      /// SetObjectField and the field is left alone here. Only an object with no state manager
      /// assigns the field directly.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAX_CLAss(CONTACTS_GUEST owner, global::Belsatra.TAX_CLAss value)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 13 + OpenAccessEnhancedInheritedFieldCount, (object) owner._tAX_CLAss, (object) value);
          return;
        }
        owner._tAX_CLAss = value;
      }
      
      /// <summary>
      /// Slot 14, the third string slot, following the string getter pattern.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_tAX_EXEMPTION_NUMBER(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._tAX_EXEMPTION_NUMBER);
          }
        }
        return owner._tAX_EXEMPTION_NUMBER;
      }
      
      /// <summary>
      /// Slot 14 setter through SetStringField.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_tAX_EXEMPTION_NUMBER(CONTACTS_GUEST owner, string value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_EXEMPTION_NUMBER, value);
            return;
          }
        }
        owner._tAX_EXEMPTION_NUMBER = value;
      }
      
      /// <summary>
      /// Slot 15, the last slot, a non-nullable short read through GetField of short.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static short OpenAccessEnhancedGet_vIP(CONTACTS_GUEST owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            int fieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
              return stateManager.GetField<short>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._vIP);
          }
        }
        return owner._vIP;
      }
      
      /// <summary>
      /// Slot 15 setter through SetField of short.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_vIP(CONTACTS_GUEST owner, short value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
            stateManager.SetField<short>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._vIP, value);
            return;
          }
        }
        owner._vIP = value;
      }
      
      /// <summary>
      /// With no current manager, the new one is stored directly. Otherwise the current manager's
      /// ReplacingStateManager receives this object and the proposed manager, and its result is
      /// what gets stored. Passing null to a transient object leaves it transient.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        if (this.OpenAccessEnhancedStateManager != null)
          this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, stateManager);
        else
          this.OpenAccessEnhancedStateManager = stateManager;
      }
      
      /// <summary>
      /// Pulls one slot's value from the state manager and writes it directly to the backing field,
      /// so no accessor interception happens. A state manager must be attached, because this method
      /// does not check for null.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
        // Subtracting the inherited count turns an absolute field number into this class's slot
        // index. With the count at 0 they are equal; for example, 13 selects TAX_CLAss.
        switch ((fieldNumber - CONTACTS_GUEST.OpenAccessEnhancedInheritedFieldCount))
        {
          case 0:
            this._cITY_LEDGER_HEADER_ACCOUNT_CODE = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 1:
            this._cONTACT_CODE = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 2:
            this._fREQUENCY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 3:
            this._nUMBER_NIGHTS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 4:
            this._pREFERRED_ROOM_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 5:
            this._pREFERRED_ROOM_TYPE_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 6:
            this._rEVENUE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 7:
            this._tAXABLE_1 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 8:
            this._tAXABLE_2 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 9:
            this._tAXABLE_3 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 10:
            this._tAXABLE_4 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 11:
            this._tAXABLE_5 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 12:
            this._tAX_CLASS_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 13:
            this._tAX_CLAss = (global::Belsatra.TAX_CLAss) this.OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 14:
            this._tAX_EXEMPTION_NUMBER = this.OpenAccessEnhancedStateManager.ReplacingStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          case 15:
            this._vIP = this.OpenAccessEnhancedStateManager.ReplacingField<short>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
            break;
          default:
            // Any number outside slots 0 to 15 throws MemberAccessException and leaves every field
            // unchanged.
            throw new global::System.MemberAccessException("Internal error: struct slot access (" + "replaceField_invalidSlotNumber" + ", slot=" + "-1" + ")");
        }
      }
      
      /// <summary>
      /// The reverse of ReplaceField: it hands one slot's current backing value to the state
      /// manager, reading the field directly so no getter logic runs. It uses the same slot mapping
      /// and equally needs an attached state manager.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
      {
        // Same mapping as ReplaceField. Any change to the registry order has to be mirrored in
        // both switch statements and in the accessors.
        switch ((fieldNumber - CONTACTS_GUEST.OpenAccessEnhancedInheritedFieldCount))
        {
          case 0:
            this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._cITY_LEDGER_HEADER_ACCOUNT_CODE);
            break;
          case 1:
            this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._cONTACT_CODE);
            break;
          case 2:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._fREQUENCY);
            break;
          case 3:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._nUMBER_NIGHTS);
            break;
          case 4:
            this.OpenAccessEnhancedStateManager.ProvidedStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._pREFERRED_ROOM_NUMBER);
            break;
          case 5:
            this.OpenAccessEnhancedStateManager.ProvidedStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._pREFERRED_ROOM_TYPE_CODE);
            break;
          case 6:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._rEVENUE);
            break;
          case 7:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAXABLE_1);
            break;
          case 8:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAXABLE_2);
            break;
          case 9:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAXABLE_3);
            break;
          case 10:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAXABLE_4);
            break;
          case 11:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int16>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAXABLE_5);
            break;
          case 12:
            this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int32>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAX_CLASS_RECORD_NO);
            break;
          case 13:
            this.OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, (object) this._tAX_CLAss);
            break;
          case 14:
            this.OpenAccessEnhancedStateManager.ProvidedStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._tAX_EXEMPTION_NUMBER);
            break;
          case 15:
            this.OpenAccessEnhancedStateManager.ProvidedField<short>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, this._vIP);
            break;
          default:
            // Unknown slot numbers throw here as well, after nothing has been provided for that
            // number.
            throw new global::System.MemberAccessException("Internal error: struct slot access (" + "provideField_invalidSlotNumber" + ", slot=" + "-1" + ")");
        }
      }
      
      /// <summary>
      /// Gives the state manager a chance to act on this instance before serialization. A transient
      /// object does nothing. The state manager and flags fields are NonSerialized in either case.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedPreSerialize()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return;
        this.OpenAccessEnhancedStateManager.PreSerialize((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      /// <summary>
      /// Copies the flags from the state manager. This value decides whether the value accessors
      /// use the backing fields or the state manager. Without a state manager the existing flags
      /// stay as they are.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags()
      {
        if (this.OpenAccessEnhancedStateManager == null)
          return;
        this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
      }
      
      /// <summary>
      /// Applies ReplaceField to each number in array order. An empty array does nothing, and a
      /// repeated number is replaced again. An invalid number throws partway through, leaving the
      /// earlier slots already replaced.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
      {
        for (int index = 0; index < fieldNumbers.Length; ++index)
          this.OpenAccessEnhancedReplaceField(fieldNumbers[index]);
      }
      
      /// <summary>
      /// Same loop over ProvideField. An invalid number stops it with the earlier slots already
      /// provided to the state manager.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
      {
        for (int index = 0; index < fieldNumbers.Length; ++index)
          this.OpenAccessEnhancedProvideField(fieldNumbers[index]);
      }
      
      /// <summary>
      /// Factory passed to the registry in the static constructor. It returns a plain instance with
      /// no state manager, flags 0 and every field at its default.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
        return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) new CONTACTS_GUEST();
      }
      
      /// <summary>
      /// Always throws MemberAccessException, whatever id is passed. In this class the key reaches
      /// an id only through NewObjectIdInstance.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
      {
        throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
      }
      
      /// <summary>
      /// Reads the key from an IntIdentity and writes it straight into the backing field. This
      /// bypasses the CONTACT_CODE setter, so the state manager is not told of the change.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
      {
        // The explicit cast throws InvalidCastException for any id that is not an IntIdentity.
        global::Telerik.OpenAccess.RT.OID.IntIdentity intIdentity = (global::Telerik.OpenAccess.RT.OID.IntIdentity) id;
        this._cONTACT_CODE = intIdentity.getKey();
      }
      
      /// <summary>
      /// Builds a new IntIdentity for this type from the current backing key, with no state manager
      /// needed. A transient object with key 42 yields an id for CONTACTS_GUEST carrying 42, and an
      /// unset key yields one carrying 0.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
      {
        return (global::Telerik.OpenAccess.IObjectId) new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof (CONTACTS_GUEST), this._cONTACT_CODE);
      }
      
      /// <summary>
      /// Builds an IntIdentity for this type from a string form of the key. How the string is read
      /// is left to IntIdentity.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
      {
        return (global::Telerik.OpenAccess.IObjectId) new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof (CONTACTS_GUEST), idString);
      }
      
      /// <summary>
      /// Creates a managed instance for a known id. The order of the three steps below matters.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
      {
        CONTACTS_GUEST contactsGuest = new CONTACTS_GUEST();
        // The state manager is attached first because OpenAccessEnhancedReplaceFlags returns
        // without doing anything while none is attached.
        contactsGuest.OpenAccessEnhancedReplaceStateManager(stateManager);
        // Flags come next. From here on, the accessors intercept according to whatever the state
        // manager returned.
        contactsGuest.OpenAccessEnhancedReplaceFlags();
        // The key is copied last, by a direct field write, so it does not reach the state manager
        // through SetField.
        contactsGuest.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) contactsGuest;
      }
      
      /// <summary>
      /// Same as the overload above but without copying a key, so CONTACT_CODE stays 0 until
      /// something sets or replaces it.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        CONTACTS_GUEST contactsGuest = new CONTACTS_GUEST();
        // Here too the state manager must be attached before ReplaceFlags, or the flags would stay
        // 0.
        contactsGuest.OpenAccessEnhancedReplaceStateManager(stateManager);
        contactsGuest.OpenAccessEnhancedReplaceFlags();
        return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) contactsGuest;
      }
   }
}
