/*
 * Defines a persistent MAINTENANCE record with nineteen private fields, each reached through a
 * public virtual property that calls a static get or set helper so that Telerik OpenAccess can
 * intercept every read and write. While an instance has no state manager, or its flags are zero,
 * the helpers read and write the backing fields directly. Once the runtime attaches a state
 * manager and nonzero flags, reads of unloaded slots and writes go through that manager by slot
 * number. The runtime moves values into and out of the object with ReplaceField and ProvideField,
 * which map the same slot numbers 0 to 18 back to fields. The static constructor registers those
 * slots, the IntIdentity key handler and a factory with the persistent classes registry. The
 * NewInstance methods build attached instances by setting the state manager before the flags and,
 * when given an identity, copying its key into RECORD_NO.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Util;
using Telerik.OpenAccess.Query.Translation;

namespace Belsatra
{

#region Fluent Metadata



#region MAINTENANCE entity







public class MAINTENANCE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
	
	/// <summary>
	/// Slot 13, and the only field copied to and from the IntIdentity key in this class; its getter
	/// reads it without ever consulting the state manager.
	/// </summary>
	private int _rECORD_NO;

	/// <summary>
	/// Slot 12; nullable, so an unset code stays null rather than 0.
	/// </summary>
	private int? _mAINTENANCE_CODE;

	/// <summary>
	/// The three description strings take slots 6, 7 and 8 in order, and each goes through the
	/// string-specific state manager calls rather than the generic ones.
	/// </summary>
	private string _hOTEL_DESCRIPTION_1;

	private string _hOTEL_DESCRIPTION_2;

	private string _hOTEL_DESCRIPTION_3;

	/// <summary>
	/// Creation date and creation time are separate nullable DateTime slots, 2 and 3; nothing in
	/// this class combines them, so a caller needs both for a full timestamp.
	/// </summary>
	private DateTime? _cREATION_DATE;

	private DateTime? _cREATION_TIME;

	/// <summary>
	/// Expiry date and time take slots 4 and 5, both nullable.
	/// </summary>
	private DateTime? _eXPIRY_DATE;

	private DateTime? _eXPIRY_TIME;

	/// <summary>
	/// Slot 18; a nullable short, so it uses the Int16 overloads of the state manager calls.
	/// </summary>
	private short? _wARN_ON_EXPIRE;

	/// <summary>
	/// Slot 17; nullable int.
	/// </summary>
	private int? _uSER_ASSIGNED;

	/// <summary>
	/// Completion date and time take slots 0 and 1, the lowest numbers, because slots follow the
	/// alphabetical order of the backing field names rather than the order in which fields are
	/// declared.
	/// </summary>
	private DateTime? _cOMPLETED_DATE;

	private DateTime? _cOMPLETED_TIME;

	/// <summary>
	/// Slot 11; a nullable short handled like WARN_ON_EXPIRE.
	/// </summary>
	private short? _iS_DELETED;

	/// <summary>
	/// Update date, update time and the update user take slots 15, 16 and 14 respectively.
	/// </summary>
	private DateTime? _uPDATE_DATE;

	private DateTime? _uPDATE_TIME;

	private int? _uPDATE_BY;

	/// <summary>
	/// Slot 10; nullable int.
	/// </summary>
	private int? _iNTERFACE_NUMBER;

	/// <summary>
	/// Slot 9; with _rECORD_NO one of only two non-nullable fields, so both use the plain GetField,
	/// SetField, ReplacingField and ProvidedField calls instead of the nullable or string variants.
	/// </summary>
	private int _hOTEL_NO;

    /// <summary>
    /// Offset added to every slot number before it reaches the state manager and subtracted again
    /// in the ReplaceField and ProvideField switches; at 0, slot n is field number n, so HOTEL_NO
    /// is 9 + 0 = 9.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

    /// <summary>
    /// Null while the object is transient and assigned only through
    /// OpenAccessEnhancedReplaceStateManager; being NonSerialized, a serialized copy comes back
    /// with no manager and behaves as transient.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;


    /// <summary>
    /// Starts at 0 and changes only through OpenAccessEnhancedReplaceFlags. Getters consult the
    /// manager only when it is positive, setters whenever it is nonzero, so a value such as -1
    /// makes reads return the raw field while writes still go to the manager.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags = 0;

    /// <summary>
    /// Number of persistent slots declared here; it sizes the registry array in the static
    /// constructor and has to equal the 19 cases in each of the ReplaceField and ProvideField
    /// switches.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount = 19;
	/// <summary>
	/// Identity key property: reading never triggers a load, and writing goes to the state manager
	/// whenever one is attached, even while flags are zero.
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
	
	/// <summary>
	/// Each property forwards to a static helper pair instead of touching its field, so reads of
	/// unloaded slots and writes on an attached object reach the state manager; an override of one
	/// of these virtual properties that skips its helpers would bypass that path.
	/// </summary>
	public virtual int? MAINTENANCE_CODE
	{
		get
		{
			return OpenAccessEnhancedGet_mAINTENANCE_CODE(this);
		}
		set
		{
			OpenAccessEnhancedSet_mAINTENANCE_CODE(this, value);
		}
	}
	
	/// <summary>
	/// Strings have no nullable wrapper, so a null description is handed to the state manager or
	/// stored exactly as given.
	/// </summary>
	public virtual string HOTEL_DESCRIPTION_1
	{
		get
		{
			return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this);
		}
		set
		{
			OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);
		}
	}
	
	public virtual string HOTEL_DESCRIPTION_2
	{
		get
		{
			return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(this);
		}
		set
		{
			OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(this, value);
		}
	}
	
	public virtual string HOTEL_DESCRIPTION_3
	{
		get
		{
			return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(this);
		}
		set
		{
			OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(this, value);
		}
	}
	
	/// <summary>
	/// Setting the date leaves CREATION_TIME untouched, since the two are independent slots.
	/// </summary>
	public virtual DateTime? CREATION_DATE
	{
		get
		{
			return OpenAccessEnhancedGet_cREATION_DATE(this);
		}
		set
		{
			OpenAccessEnhancedSet_cREATION_DATE(this, value);
		}
	}
	
	public virtual DateTime? CREATION_TIME
	{
		get
		{
			return OpenAccessEnhancedGet_cREATION_TIME(this);
		}
		set
		{
			OpenAccessEnhancedSet_cREATION_TIME(this, value);
		}
	}
	
	public virtual DateTime? EXPIRY_DATE
	{
		get
		{
			return OpenAccessEnhancedGet_eXPIRY_DATE(this);
		}
		set
		{
			OpenAccessEnhancedSet_eXPIRY_DATE(this, value);
		}
	}
	
	public virtual DateTime? EXPIRY_TIME
	{
		get
		{
			return OpenAccessEnhancedGet_eXPIRY_TIME(this);
		}
		set
		{
			OpenAccessEnhancedSet_eXPIRY_TIME(this, value);
		}
	}
	
	public virtual short? WARN_ON_EXPIRE
	{
		get
		{
			return OpenAccessEnhancedGet_wARN_ON_EXPIRE(this);
		}
		set
		{
			OpenAccessEnhancedSet_wARN_ON_EXPIRE(this, value);
		}
	}
	
	public virtual int? USER_ASSIGNED
	{
		get
		{
			return OpenAccessEnhancedGet_uSER_ASSIGNED(this);
		}
		set
		{
			OpenAccessEnhancedSet_uSER_ASSIGNED(this, value);
		}
	}
	
	public virtual DateTime? COMPLETED_DATE
	{
		get
		{
			return OpenAccessEnhancedGet_cOMPLETED_DATE(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOMPLETED_DATE(this, value);
		}
	}
	
	public virtual DateTime? COMPLETED_TIME
	{
		get
		{
			return OpenAccessEnhancedGet_cOMPLETED_TIME(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOMPLETED_TIME(this, value);
		}
	}
	
	/// <summary>
	/// Reads and writes a nullable short; null and 0 are distinct values here.
	/// </summary>
	public virtual short? IS_DELETED
	{
		get
		{
			return OpenAccessEnhancedGet_iS_DELETED(this);
		}
		set
		{
			OpenAccessEnhancedSet_iS_DELETED(this, value);
		}
	}
	
	public virtual DateTime? UPDATE_DATE
	{
		get
		{
			return OpenAccessEnhancedGet_uPDATE_DATE(this);
		}
		set
		{
			OpenAccessEnhancedSet_uPDATE_DATE(this, value);
		}
	}
	
	public virtual DateTime? UPDATE_TIME
	{
		get
		{
			return OpenAccessEnhancedGet_uPDATE_TIME(this);
		}
		set
		{
			OpenAccessEnhancedSet_uPDATE_TIME(this, value);
		}
	}
	
	public virtual int? UPDATE_BY
	{
		get
		{
			return OpenAccessEnhancedGet_uPDATE_BY(this);
		}
		set
		{
			OpenAccessEnhancedSet_uPDATE_BY(this, value);
		}
	}
	
	public virtual int? INTERFACE_NUMBER
	{
		get
		{
			return OpenAccessEnhancedGet_iNTERFACE_NUMBER(this);
		}
		set
		{
			OpenAccessEnhancedSet_iNTERFACE_NUMBER(this, value);
		}
	}
	
	/// <summary>
	/// Non-nullable, so a new transient instance reads 0 until a value is assigned.
	/// </summary>
	public virtual int HOTEL_NO
	{
		get
		{
			return OpenAccessEnhancedGet_hOTEL_NO(this);
		}
		set
		{
			OpenAccessEnhancedSet_hOTEL_NO(this, value);
		}
	}


    /// <summary>
    /// Leaves the state manager null and flags 0, so a new instance is transient and every property
    /// works on its own field; OpenAccessEnhancedCreateInstance and both NewInstance methods build
    /// instances through it.
    /// </summary>
    public MAINTENANCE(){}

    /// <summary>
    /// This and the state queries below return false, or null for the two that return objects, when
    /// no state manager is attached, so a transient object reports itself as not persistent, not
    /// new, not dirty and not deleted instead of throwing.
    /// </summary>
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
    /// <summary>
    /// The field name goes to the state manager as given; with no manager the answer is false for
    /// any name.
    /// </summary>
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
    /// <summary>
    /// With no state manager the call returns at once, so marking a transient object dirty has no
    /// effect.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
        if (OpenAccessEnhancedStateManager == null) return;
        OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    /// <summary>
    /// A null result means the object is attached to no persistence manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
        if (OpenAccessEnhancedStateManager == null) return null;
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    /// <summary>
    /// Null for a transient object, unlike OpenAccessEnhancedNewObjectIdInstance, which builds an
    /// identity from RECORD_NO without needing a manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
    {
        if (OpenAccessEnhancedStateManager == null) return null;
        return OpenAccessEnhancedStateManager.GetObjectId(this);
    }



    /// <summary>
    /// Read pattern shared by every helper except the key getter: the manager is asked only when
    /// flags are positive, a manager is attached and the slot is not loaded. It receives the
    /// current field value, and its result is returned without this method assigning it to the
    /// field. Otherwise the raw field is returned. Example: flags 1 with slot 0 unloaded returns
    /// GetNullableField(owner, 0, current value).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cOMPLETED_DATE(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // This number must match the index used for the same field in its setter, both
                // switches and the static constructor; changing one alone makes the state manager
                // read or write a different field.
                int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._cOMPLETED_DATE);

            }
        }
        return owner._cOMPLETED_DATE;
    }

    /// <summary>
    /// Write pattern shared by the helpers except the key setter: on an attached object with
    /// nonzero flags the manager receives the slot, the old field value and the new value, and any
    /// update of the field is left to the manager. Otherwise the value is stored directly, as on a
    /// fresh instance where flags are 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cOMPLETED_DATE(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPLETED_DATE, value);
                // Returning here keeps the direct assignment below from running on a managed
                // object.
                return;
            }
        }
        owner._cOMPLETED_DATE = value;
    }

    /// <summary>
    /// Slot 1; same read path as the completion date, with fieldNo 1 + 0 = 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cOMPLETED_TIME(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._cOMPLETED_TIME);

            }
        }
        return owner._cOMPLETED_TIME;
    }

    /// <summary>
    /// Slot 1 write; the old value passed is the in-memory field, which may not yet be loaded.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cOMPLETED_TIME(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPLETED_TIME, value);
                return;
            }
        }
        owner._cOMPLETED_TIME = value;
    }

    /// <summary>
    /// Slot 2 read, using fieldNo 2 + 0 = 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATION_DATE(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._cREATION_DATE);

            }
        }
        return owner._cREATION_DATE;
    }

    /// <summary>
    /// Slot 2 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATION_DATE(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATION_DATE, value);
                return;
            }
        }
        owner._cREATION_DATE = value;
    }

    /// <summary>
    /// Slot 3 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATION_TIME(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._cREATION_TIME);

            }
        }
        return owner._cREATION_TIME;
    }

    /// <summary>
    /// Slot 3 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_cREATION_TIME(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cREATION_TIME, value);
                return;
            }
        }
        owner._cREATION_TIME = value;
    }

    /// <summary>
    /// Slot 4 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eXPIRY_DATE(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._eXPIRY_DATE);

            }
        }
        return owner._eXPIRY_DATE;
    }

    /// <summary>
    /// Slot 4 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_eXPIRY_DATE(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._eXPIRY_DATE, value);
                return;
            }
        }
        owner._eXPIRY_DATE = value;
    }

    /// <summary>
    /// Slot 5 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_eXPIRY_TIME(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._eXPIRY_TIME);

            }
        }
        return owner._eXPIRY_TIME;
    }

    /// <summary>
    /// Slot 5 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_eXPIRY_TIME(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._eXPIRY_TIME, value);
                return;
            }
        }
        owner._eXPIRY_TIME = value;
    }

    /// <summary>
    /// Slot 6 read through GetStringField instead of the generic nullable call; the control flow is
    /// otherwise identical.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetStringField(owner, fieldNo, owner._hOTEL_DESCRIPTION_1);

            }
        }
        return owner._hOTEL_DESCRIPTION_1;
    }

    /// <summary>
    /// Slot 6 write, passing old and new strings to SetStringField.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(MAINTENANCE owner, System.String value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
                return;
            }
        }
        owner._hOTEL_DESCRIPTION_1 = value;
    }

    /// <summary>
    /// Slot 7 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetStringField(owner, fieldNo, owner._hOTEL_DESCRIPTION_2);

            }
        }
        return owner._hOTEL_DESCRIPTION_2;
    }

    /// <summary>
    /// Slot 7 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(MAINTENANCE owner, System.String value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
                return;
            }
        }
        owner._hOTEL_DESCRIPTION_2 = value;
    }

    /// <summary>
    /// Slot 8 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.String OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetStringField(owner, fieldNo, owner._hOTEL_DESCRIPTION_3);

            }
        }
        return owner._hOTEL_DESCRIPTION_3;
    }

    /// <summary>
    /// Slot 8 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(MAINTENANCE owner, System.String value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
                return;
            }
        }
        owner._hOTEL_DESCRIPTION_3 = value;
    }

    /// <summary>
    /// Slot 9 read through the generic GetField, because the backing field is a plain int.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Int32 OpenAccessEnhancedGet_hOTEL_NO(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetField<System.Int32>(owner, fieldNo, owner._hOTEL_NO);

            }
        }
        return owner._hOTEL_NO;
    }

    /// <summary>
    /// Slot 9 write through SetField with the plain int values.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_hOTEL_NO(MAINTENANCE owner, System.Int32 value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<System.Int32>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value);
                return;
            }
        }
        owner._hOTEL_NO = value;
    }

    /// <summary>
    /// Slot 10 read, nullable int.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_iNTERFACE_NUMBER(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 10 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._iNTERFACE_NUMBER);

            }
        }
        return owner._iNTERFACE_NUMBER;
    }

    /// <summary>
    /// Slot 10 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_iNTERFACE_NUMBER(MAINTENANCE owner, System.Nullable<System.Int32> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.Int32>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACE_NUMBER, value);
                return;
            }
        }
        owner._iNTERFACE_NUMBER = value;
    }

    /// <summary>
    /// Slot 11 read through the Int16 nullable overload.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int16> OpenAccessEnhancedGet_iS_DELETED(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 11 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.Int16>(owner, fieldNo, owner._iS_DELETED);

            }
        }
        return owner._iS_DELETED;
    }

    /// <summary>
    /// Slot 11 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_iS_DELETED(MAINTENANCE owner, System.Nullable<System.Int16> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.Int16>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._iS_DELETED, value);
                return;
            }
        }
        owner._iS_DELETED = value;
    }

    /// <summary>
    /// Slot 12 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_mAINTENANCE_CODE(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 12 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._mAINTENANCE_CODE);

            }
        }
        return owner._mAINTENANCE_CODE;
    }

    /// <summary>
    /// Slot 12 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_mAINTENANCE_CODE(MAINTENANCE owner, System.Nullable<System.Int32> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.Int32>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._mAINTENANCE_CODE, value);
                return;
            }
        }
        owner._mAINTENANCE_CODE = value;
    }

    /// <summary>
    /// Unlike every other getter this returns the field without checking flags, manager or load
    /// state, so the key always comes from memory, for example the value placed there by
    /// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Int32 OpenAccessEnhancedGet_rECORD_NO(MAINTENANCE owner)=>owner._rECORD_NO;

    /// <summary>
    /// Unlike the other setters this skips the flags test: any attached manager receives slot 13
    /// with the old and new key, and the field is assigned directly only when no manager is
    /// attached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_rECORD_NO(MAINTENANCE owner, System.Int32 value)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetField<System.Int32>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
            return;
        }
        owner._rECORD_NO = value;
    }

    /// <summary>
    /// Slot 14 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_uPDATE_BY(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 14 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._uPDATE_BY);

            }
        }
        return owner._uPDATE_BY;
    }

    /// <summary>
    /// Slot 14 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uPDATE_BY(MAINTENANCE owner, System.Nullable<System.Int32> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.Int32>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
                return;
            }
        }
        owner._uPDATE_BY = value;
    }

    /// <summary>
    /// Slot 15 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 15 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._uPDATE_DATE);

            }
        }
        return owner._uPDATE_DATE;
    }

    /// <summary>
    /// Slot 15 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uPDATE_DATE(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
                return;
            }
        }
        owner._uPDATE_DATE = value;
    }

    /// <summary>
    /// Slot 16 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 16 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.DateTime>(owner, fieldNo, owner._uPDATE_TIME);

            }
        }
        return owner._uPDATE_TIME;
    }

    /// <summary>
    /// Slot 16 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uPDATE_TIME(MAINTENANCE owner, System.Nullable<System.DateTime> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.DateTime>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
                return;
            }
        }
        owner._uPDATE_TIME = value;
    }

    /// <summary>
    /// Slot 17 read.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int32> OpenAccessEnhancedGet_uSER_ASSIGNED(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 17 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.Int32>(owner, fieldNo, owner._uSER_ASSIGNED);

            }
        }
        return owner._uSER_ASSIGNED;
    }

    /// <summary>
    /// Slot 17 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uSER_ASSIGNED(MAINTENANCE owner, System.Nullable<System.Int32> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.Int32>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._uSER_ASSIGNED, value);
                return;
            }
        }
        owner._uSER_ASSIGNED = value;
    }

    /// <summary>
    /// Slot 18 read, the highest slot, through the Int16 nullable overload.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<System.Int16> OpenAccessEnhancedGet_wARN_ON_EXPIRE(MAINTENANCE owner)
    {
        short flags = owner.OpenAccessEnhancedFlags;
        if (flags > 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 18 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                    return stateManager.GetNullableField<System.Int16>(owner, fieldNo, owner._wARN_ON_EXPIRE);

            }
        }
        return owner._wARN_ON_EXPIRE;
    }

    /// <summary>
    /// Slot 18 write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_wARN_ON_EXPIRE(MAINTENANCE owner, System.Nullable<System.Int16> value)
    {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetNullableField<System.Int16>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._wARN_ON_EXPIRE, value);
                return;
            }
        }
        owner._wARN_ON_EXPIRE = value;
    }
    /// <summary>
    /// On first attachment the given manager is stored as is; once one is attached, the current
    /// manager's ReplacingStateManager result is stored instead of the argument. Passing null while
    /// none is attached leaves the object transient.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
        if (OpenAccessEnhancedStateManager != null)
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
        else
            OpenAccessEnhancedStateManager = stateManager;
    }


    /// <summary>
    /// Called to push a value into one slot: the number is shifted by the inherited count and the
    /// matching Replacing call supplies the value, which is written straight to the backing field,
    /// bypassing the setters. A valid slot with no attached manager throws NullReferenceException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
        // Case numbers must stay in step with the fieldNo values in the helpers and the indexes in
        // the static constructor.
        switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
            case 0:
            {
                _cOMPLETED_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 1:
            {
                _cOMPLETED_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 2:
            {
                _cREATION_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 3:
            {
                _cREATION_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 4:
            {
                _eXPIRY_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 5:
            {
                _eXPIRY_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 6:
            {
                _hOTEL_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            }
            case 7:
            {
                _hOTEL_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            }
            case 8:
            {
                _hOTEL_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            }
            // The int slots 9 and 13 use ReplacingField rather than the nullable variant because
            // their fields cannot hold null.
            case 9:
            {
                _hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                return;
            }
            case 10:
            {
                _iNTERFACE_NUMBER = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                return;
            }
            case 11:
            {
                _iS_DELETED = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                return;
            }
            case 12:
            {
                _mAINTENANCE_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                return;
            }
            // The key is overwritten here as well, directly and without the state manager seeing a
            // set call.
            case 13:
            {
                _rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                return;
            }
            case 14:
            {
                _uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                return;
            }
            case 15:
            {
                _uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 16:
            {
                _uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                return;
            }
            case 17:
            {
                _uSER_ASSIGNED = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                return;
            }
            case 18:
            {
                _wARN_ON_EXPIRE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                return;
            }
            // Any number outside 0 to 18 after the offset, such as 19 or -1, lands here and throws
            // MemberAccessException with the same fixed message every time.
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }


    /// <summary>
    /// Reverse of ReplaceField: hands the current value of the requested slot to the manager
    /// through the matching Provided call, leaving the field unchanged; it also needs an attached
    /// manager for valid slots.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    {
        switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
            case 0:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cOMPLETED_DATE);
                return;
            }
            case 1:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cOMPLETED_TIME);
                return;
            }
            case 2:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATION_DATE);
                return;
            }
            case 3:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cREATION_TIME);
                return;
            }
            case 4:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eXPIRY_DATE);
                return;
            }
            case 5:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _eXPIRY_TIME);
                return;
            }
            case 6:
            {
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_1);
                return;
            }
            case 7:
            {
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_2);
                return;
            }
            case 8:
            {
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_3);
                return;
            }
            // Non-nullable int, so the plain ProvidedField overload is used, as for the key in
            // slot 13.
            case 9:
            {
                OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _hOTEL_NO);
                return;
            }
            case 10:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _iNTERFACE_NUMBER);
                return;
            }
            case 11:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _iS_DELETED);
                return;
            }
            case 12:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _mAINTENANCE_CODE);
                return;
            }
            case 13:
            {
                OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO);
                return;
            }
            case 14:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATE_BY);
                return;
            }
            case 15:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_DATE);
                return;
            }
            case 16:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_TIME);
                return;
            }
            case 17:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uSER_ASSIGNED);
                return;
            }
            case 18:
            {
                OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _wARN_ON_EXPIRE);
                return;
            }
            // Same range rule as ReplaceField: anything outside 0 to 18 throws before the manager
            // is touched.
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    }
    /// <summary>
    /// Lets an attached manager prepare the object before serialization; a transient object skips
    /// the call, and the manager field itself is not serialized.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize()
    {
        if (OpenAccessEnhancedStateManager == null)
            return;
        OpenAccessEnhancedStateManager.PreSerialize(this);
    }

    /// <summary>
    /// Pulls flags from the manager; with none attached the current flags stay, which is why both
    /// NewInstance methods attach the manager first.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
        if (OpenAccessEnhancedStateManager == null)
            return;
        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }

    /// <summary>
    /// Applies ReplaceField to each number in order: an empty array does nothing, a null array
    /// throws NullReferenceException, and an invalid number throws after earlier slots in the array
    /// have already been replaced.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    {
		for (int i = 0; i < fieldNumbers.Length; i++)
		{
			OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
    }

    /// <summary>
    /// Same loop for ProvideField, with the same empty, null and partial-failure behavior.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
		for (int i = 0; i < fieldNumbers.Length; i++)
		{
			OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
    }



	/// <summary>
	/// Factory handed to the registry as a CreateInstance delegate; it returns a transient instance
	/// with no manager and zero flags.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
        MAINTENANCE instance = new MAINTENANCE();
        return instance;
	}

	/// <summary>
	/// Runs once before MAINTENANCE is first used and registers the class: one RegistryFieldInfo
	/// per slot, built by reflection from the private field and paired with a name string, then
	/// IntIdentity as identity handler and the factory.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	
	static MAINTENANCE()
	{
		// The length comes from OpenAccessEnhancedSlotCount, so adding an entry without raising
		// that count makes its assignment throw IndexOutOfRangeException.
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
        // Each index has to equal the slot number used in the helpers and switches; GetField
        // searches NonPublic | Instance by exact name, so renaming a backing field without
        // updating its string yields a null FieldInfo.
        fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_cOMPLETED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPLETED_DATE");
        fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_cOMPLETED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPLETED_TIME");
        fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_cREATION_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATION_DATE");
        fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_cREATION_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATION_TIME");
        fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_eXPIRY_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXPIRY_DATE");
        fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_eXPIRY_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EXPIRY_TIME");
        fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_hOTEL_DESCRIPTION_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_1");
        fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_hOTEL_DESCRIPTION_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_2");
        fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_hOTEL_DESCRIPTION_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_3");
        fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_hOTEL_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_NO");
        fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_iNTERFACE_NUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INTERFACE_NUMBER");
        fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_iS_DELETED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_DELETED");
        fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_mAINTENANCE_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MAINTENANCE_CODE");
        // The key field's three flag arguments differ from those of the other eighteen entries,
        // matching its role as the value wrapped by IntIdentity.
        fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
        fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
        fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
        fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
        fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_uSER_ASSIGNED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "USER_ASSIGNED");
        fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MAINTENANCE).GetField("_wARN_ON_EXPIRE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "WARN_ON_EXPIRE");
		// No separate object id class is given; identity handling is left to IntIdentity over the
		// single int key.
		System.Type oidType = null;
		System.Type oidHandlerType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
		// Registration passes the type, handler type, field table, null oid type and a delegate
		// bound to OpenAccessEnhancedCreateInstance.
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MAINTENANCE), oidHandlerType, fields, oidType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
	}

    /// <summary>
    /// Returns 19 + 0 = 19, the total number of managed slots including inherited ones.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
	}

    #region OpenAccess IObjectScope pattern code
	/// <summary>
	/// Always throws MemberAccessException; within this class the key moves only through
	/// CopyKeyFieldsFromObjectId and the NewObjectIdInstance overloads.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
	{
		throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
	}

	/// <summary>
	/// The cast throws InvalidCastException for any other IObjectId type, and a null id throws
	/// NullReferenceException at getKey.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
	{
		Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
		// Written straight to the field, bypassing the RECORD_NO setter and the state manager.
		_rECORD_NO = oid.getKey();
	}
    /// <summary>
    /// Builds an identity from the in-memory key; on a new instance whose RECORD_NO was never set
    /// this gives key 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() 
    { 
        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(MAINTENANCE), _rECORD_NO);
    }
    /// <summary>
    /// Builds an identity of this type from its string form; which strings are accepted is up to
    /// IntIdentity.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) 
    { 
        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(MAINTENANCE), idString);
    }
    /// <summary>
    /// Creates an attached instance for the given identity. Order matters: the manager is attached
    /// before ReplaceFlags, which does nothing without one, and the key is copied last straight
    /// into the field. Example: an IntIdentity with key 42 yields an instance whose RECORD_NO reads
    /// 42 and whose flags come from the manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
        MAINTENANCE persistenceCapable = new MAINTENANCE();
        persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
        persistenceCapable.OpenAccessEnhancedReplaceFlags();
        persistenceCapable.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        return persistenceCapable;
	}

    /// <summary>
    /// Same as the overload above but without an identity, so the key field stays 0 until set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
        MAINTENANCE persistenceCapable = new MAINTENANCE();
        persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
        persistenceCapable.OpenAccessEnhancedReplaceFlags();
        return persistenceCapable;
	}

    #endregion
}



#endregion



#endregion Fluent Metadata

}
