/*
 * Holds the ten column values of one EXTERNAL_ROOM_RATE record as a Telerik OpenAccess persistent
 * object. Each value lives in a private backing field. Each public property forwards to a static
 * get/set pair. That pair either touches the backing field directly or, once a state manager is
 * attached and the flags allow it, routes the read or write through the manager by a fixed slot
 * number. The static constructor registers the same slot order with the OpenAccess registry. The
 * ReplaceField and ProvideField switches let the manager push values into the fields, or pull them
 * out, by that number. RECORD_NO also serves as the integer object identity.
 */
namespace Belsatra {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT.Util;
    
public class EXTERNAL_ROOM_RATE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    /// <summary>
    /// Backing fields for the ten persistent values. Their slot numbers are fixed by the
    /// alphabetical order used in the accessors, the switches and the static constructor's
    /// fieldInfos array (COMPANY_CODE 0 through RR_RECORD_NO 9). Renaming, adding or reordering one
    /// means changing all of those places together.
    /// </summary>
    private int _rECORD_NO;
    private string _rATE_CODE;
    private int _rR_RECORD_NO;
    private Nullable<int> _pH_RECORD_NO;
    private Nullable<int> _oRIGIN;
    private Nullable<int> _gH_RECORD_NO;
    private Nullable<int> _hOTEL_NO;
    private short _mANAGEABLE;
    private int _cOMPANY_CODE;
    private Nullable<int> _nUMBER_NIGHTS;
    #region OpenAccess enhancement
    
    /// <summary>
    /// This value is never assigned in this class, so as a static readonly int it stays 0. Every
    /// slot number computed below is therefore just its local offset: for example, HOTEL_NO is 2 +
    /// 0 = 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// This is null until OpenAccessEnhancedReplaceStateManager installs a manager. It is marked
    /// NonSerialized, so a binary-deserialized copy comes back with no manager, and all its
    /// accessors fall through to the plain backing fields.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    /// <summary>
    /// The static getters consult the state manager only while this is positive, and the static
    /// setters only while it is nonzero. Only OpenAccessEnhancedReplaceFlags assigns it, so it
    /// stays 0 on an object with no manager. It is also NonSerialized, so it resets to 0 on a
    /// deserialized copy.
    /// </summary>
    [System.NonSerialized]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;

    /// <summary>
    /// Set to 10 in the static constructor, matching the ten backing fields and the ten switch
    /// cases.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion
    /// <summary>
    /// Get/Set value of 'COMPANY_CODE'.
    /// </summary>
    public virtual int COMPANY_CODE {
        // Every property getter goes through its static OpenAccessEnhancedGet_ method, so a value
        // can be fetched by the state manager when it is not yet loaded. Virtual members let a
        // subclass intercept access.
        get { return OpenAccessEnhancedGet_cOMPANY_CODE(this); }
        // Setters likewise go through the static OpenAccessEnhancedSet_ method, so an attached
        // state manager sees both the old and the new value.
        set { OpenAccessEnhancedSet_cOMPANY_CODE(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'GH_RECORD_NO'.
    /// </summary>
    public virtual Nullable<int> GH_RECORD_NO {
        get { return OpenAccessEnhancedGet_gH_RECORD_NO(this); }
        set { OpenAccessEnhancedSet_gH_RECORD_NO(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'HOTEL_NO'.
    /// </summary>
    public virtual Nullable<int> HOTEL_NO {
        get { return OpenAccessEnhancedGet_hOTEL_NO(this); }
        set { OpenAccessEnhancedSet_hOTEL_NO(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'MANAGEABLE'.
    /// </summary>
    public virtual short MANAGEABLE {
        get { return OpenAccessEnhancedGet_mANAGEABLE(this); }
        set { OpenAccessEnhancedSet_mANAGEABLE(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'NUMBER_NIGHTS'.
    /// </summary>
    public virtual Nullable<int> NUMBER_NIGHTS {
        get { return OpenAccessEnhancedGet_nUMBER_NIGHTS(this); }
        set { OpenAccessEnhancedSet_nUMBER_NIGHTS(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'ORIGIN'.
    /// </summary>
    public virtual Nullable<int> ORIGIN {
        get { return OpenAccessEnhancedGet_oRIGIN(this); }
        set { OpenAccessEnhancedSet_oRIGIN(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'PH_RECORD_NO'.
    /// </summary>
    public virtual Nullable<int> PH_RECORD_NO {
        get { return OpenAccessEnhancedGet_pH_RECORD_NO(this); }
        set { OpenAccessEnhancedSet_pH_RECORD_NO(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'RATE_CODE'.
    /// </summary>
    public virtual string RATE_CODE {
        get { return OpenAccessEnhancedGet_rATE_CODE(this); }
        set { OpenAccessEnhancedSet_rATE_CODE(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'RECORD_NO'.
    /// </summary>
    public virtual int RECORD_NO {
        // Unlike the other properties, this getter always returns the backing field as it stands;
        // the static getter never asks the state manager.
        get { return OpenAccessEnhancedGet_rECORD_NO(this); }
        // Writing the identity column goes to the state manager whenever one is attached, whatever
        // the flags hold.
        set { OpenAccessEnhancedSet_rECORD_NO(this, value); }
    }

    /// <summary>
    /// Get/Set value of 'RR_RECORD_NO'.
    /// </summary>
    public virtual int RR_RECORD_NO {
        get { return OpenAccessEnhancedGet_rR_RECORD_NO(this); }
        set { OpenAccessEnhancedSet_rR_RECORD_NO(this, value); }
    }

	/// <summary>
	/// This and the following query methods return false when no state manager is attached. A
	/// detached or newly constructed object therefore reports itself as not persistent, not
	/// transactional, not new, not dirty and not deleted.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public bool OpenAccessEnhancedIsPersistent() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsPersistent(this); } 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public bool OpenAccessEnhancedIsTransactional() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsTransactional(this); } 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public bool OpenAccessEnhancedIsNew() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsNew(this); } 

	/// <summary>
	/// The field is identified here by name rather than by slot number; interpreting the name is
	/// left to the state manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public bool OpenAccessEnhancedIsDirty(string fieldName) { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsDirty(this, fieldName); } 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public bool OpenAccessEnhancedIsDeleted() { if (OpenAccessEnhancedStateManager == null) return false; return OpenAccessEnhancedStateManager.IsDeleted(this); } 

	/// <summary>
	/// With no state manager this silently does nothing, so marking a field dirty has an effect
	/// only on a managed object.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public void OpenAccessEnhancedMakeDirty(string fieldName) { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedStateManager.MakeDirty(this, fieldName); } 

	/// <summary>
	/// Returns null rather than throwing when the object is not attached to a state manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { if (OpenAccessEnhancedStateManager == null) return null; return OpenAccessEnhancedStateManager.GetPersistenceManager(this); } 

	/// <summary>
	/// Returns null for an object with no state manager; once one is attached, the identity comes
	/// from the manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() { if (OpenAccessEnhancedStateManager == null) return null; return OpenAccessEnhancedStateManager.GetObjectId(this); } 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static int OpenAccessEnhancedGet_cOMPANY_CODE (EXTERNAL_ROOM_RATE owner) { 
		// The manager is consulted only for a positive flags value. Zero or negative flags skip
		// straight to the backing field.
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// The slot number is the local offset plus the inherited count. Here that is 0 + 0
				// = 0, the same slot as case 0 in the ReplaceField and ProvideField switches.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// An unloaded slot is handed to the state manager along with the current backing
				// value, and whatever the manager returns becomes the result. A loaded slot falls
				// through to the backing field.
				if (!sm.IsLoaded(owner, index))
					return sm.GetField<int>(owner, index, owner._cOMPANY_CODE); 
			} 
		} 
		// Reached when flags are zero or negative, when there is no manager, or when the slot is
		// already loaded.
		return owner._cOMPANY_CODE; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_cOMPANY_CODE (EXTERNAL_ROOM_RATE owner, int value) { 
		// This test is != 0, not > 0, so negative flags still route writes through the manager
		// even though reads skip it.
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				// Both the old and the new value go to the manager. The backing field is not
				// written here; any change to it comes from the manager, for example through
				// OpenAccessEnhancedReplaceField.
				sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_CODE, value); 
				// Returning here keeps the direct assignment below from running for a managed
				// object.
				return; 
			} 
		} 
		// Reached only with zero flags or no manager, as on a fresh object or a deserialized copy.
		owner._cOMPANY_CODE = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static Nullable<int> OpenAccessEnhancedGet_gH_RECORD_NO (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 1. Nullable values go through the GetNullableField and SetNullableField
				// variants, so null reaches the manager as a value.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetNullableField<int>(owner, index, owner._gH_RECORD_NO); 
			} 
		} 
		return owner._gH_RECORD_NO; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_gH_RECORD_NO (EXTERNAL_ROOM_RATE owner, Nullable<int> value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._gH_RECORD_NO, value); 
				return; 
			} 
		} 
		owner._gH_RECORD_NO = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static Nullable<int> OpenAccessEnhancedGet_hOTEL_NO (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 2, nullable int.
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetNullableField<int>(owner, index, owner._hOTEL_NO); 
			} 
		} 
		return owner._hOTEL_NO; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_hOTEL_NO (EXTERNAL_ROOM_RATE owner, Nullable<int> value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_NO, value); 
				return; 
			} 
		} 
		owner._hOTEL_NO = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static short OpenAccessEnhancedGet_mANAGEABLE (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 3, read with the short variant to match the column's type.
				int index = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetField<short>(owner, index, owner._mANAGEABLE); 
			} 
		} 
		return owner._mANAGEABLE; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_mANAGEABLE (EXTERNAL_ROOM_RATE owner, short value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetField<short>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._mANAGEABLE, value); 
				return; 
			} 
		} 
		owner._mANAGEABLE = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static Nullable<int> OpenAccessEnhancedGet_nUMBER_NIGHTS (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 4, nullable int.
				int index = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetNullableField<int>(owner, index, owner._nUMBER_NIGHTS); 
			} 
		} 
		return owner._nUMBER_NIGHTS; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_nUMBER_NIGHTS (EXTERNAL_ROOM_RATE owner, Nullable<int> value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetNullableField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_NIGHTS, value); 
				return; 
			} 
		} 
		owner._nUMBER_NIGHTS = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static Nullable<int> OpenAccessEnhancedGet_oRIGIN (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 5, nullable int.
				int index = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetNullableField<int>(owner, index, owner._oRIGIN); 
			} 
		} 
		return owner._oRIGIN; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_oRIGIN (EXTERNAL_ROOM_RATE owner, Nullable<int> value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetNullableField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._oRIGIN, value); 
				return; 
			} 
		} 
		owner._oRIGIN = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static Nullable<int> OpenAccessEnhancedGet_pH_RECORD_NO (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 6, nullable int.
				int index = 6 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetNullableField<int>(owner, index, owner._pH_RECORD_NO); 
			} 
		} 
		return owner._pH_RECORD_NO; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_pH_RECORD_NO (EXTERNAL_ROOM_RATE owner, Nullable<int> value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._pH_RECORD_NO, value); 
				return; 
			} 
		} 
		owner._pH_RECORD_NO = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static string OpenAccessEnhancedGet_rATE_CODE (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 7. Strings use dedicated GetStringField and SetStringField calls instead of
				// the generic ones.
				int index = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetStringField(owner, index, owner._rATE_CODE); 
			} 
		} 
		return owner._rATE_CODE; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_rATE_CODE (EXTERNAL_ROOM_RATE owner, string value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._rATE_CODE, value); 
				return; 
			} 
		} 
		owner._rATE_CODE = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static int OpenAccessEnhancedGet_rECORD_NO (EXTERNAL_ROOM_RATE owner) { 
		
		// The key getter checks neither flags nor loaded state, so it always answers from the
		// backing field, which OpenAccessEnhancedCopyKeyFieldsFromObjectId fills when the object
		// is created.
		return owner._rECORD_NO; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_rECORD_NO (EXTERNAL_ROOM_RATE owner, int value) { 
		
		// There is no flags test here: any attached manager receives the write, regardless of the
		// flags value.
		Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null) { 
			// Slot 8 is the identity key registered with IntIdentity in the static constructor.
			sm.SetField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value); 
			return; 
		} 
		owner._rECORD_NO = value; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static int OpenAccessEnhancedGet_rR_RECORD_NO (EXTERNAL_ROOM_RATE owner) { 
		if (owner.OpenAccessEnhancedFlags > ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// Slot 9, the last slot; it is read with the int variant.
				int index = 9 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return sm.GetField<int>(owner, index, owner._rR_RECORD_NO); 
			} 
		} 
		return owner._rR_RECORD_NO; 
	} 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public static void OpenAccessEnhancedSet_rR_RECORD_NO (EXTERNAL_ROOM_RATE owner, int value) { 
		if (owner.OpenAccessEnhancedFlags != ((short)0)) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) { 
				sm.SetField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._rR_RECORD_NO, value); 
				return; 
			} 
		} 
		owner._rR_RECORD_NO = value; 
	} 

    #region OpenAccessEnhanced_GenericMethods
	/// <summary>
	/// If a manager is already attached, the current manager's ReplacingStateManager decides what
	/// replaces it. The first call, with none attached, simply stores the argument. Because this
	/// runs before ReplaceFlags in NewInstance, the flags can be fetched from the new manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager; } 
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) { switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) { 
			// The case numbers must match the offsets in the static accessors and the order of
			// fieldInfos; a mismatch would load one column's value into another field.
			case 0 :
				_cOMPANY_CODE = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break; 
			case 1 :
				_gH_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break; 
			case 2 :
				_hOTEL_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break; 
			case 3 :
				_mANAGEABLE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber); break; 
			case 4 :
				_nUMBER_NIGHTS = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break; 
			case 5 :
				_oRIGIN = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break; 
			case 6 :
				_pH_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break; 
			case 7 :
				_rATE_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break; 
			// The identity field is written straight from the manager here, unlike its public
			// setter.
			case 8 :
				_rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break; 
			case 9 :
				_rR_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break; 
			// Any slot outside 0 to 9 raises MemberAccessException instead of being ignored.
			default : throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		} }
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber) { switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) { 
			case 0 :
				OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _cOMPANY_CODE); break; 
			case 1 :
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _gH_RECORD_NO); break; 
			case 2 :
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _hOTEL_NO); break; 
			case 3 :
				OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _mANAGEABLE); break; 
			case 4 :
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_NIGHTS); break; 
			case 5 :
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _oRIGIN); break; 
			case 6 :
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _pH_RECORD_NO); break; 
			case 7 :
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rATE_CODE); break; 
			case 8 :
				OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO); break; 
			case 9 :
				OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rR_RECORD_NO); break; 
			// Slot numbers outside 0 to 9 throw here as well.
			default : throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		} }
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public virtual void OpenAccessEnhancedPreSerialize() { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedStateManager.PreSerialize(this); } 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)] 
	public virtual void OpenAccessEnhancedReplaceFlags() { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this); } 

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) { for (int i = 0; i < fieldNumbers.Length; i++) { OpenAccessEnhancedReplaceField(fieldNumbers[i]); } }
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) { for (int i = 0; i < fieldNumbers.Length; i++) { OpenAccessEnhancedProvideField(fieldNumbers[i]); } }
	#endregion 


	/// <summary>
	/// This is the factory delegate handed to RegisterType, so the registry can build instances of
	/// this class through the parameterless constructor.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new EXTERNAL_ROOM_RATE(); }

	/// <summary>
	/// Runs once, before the type is first used. It fixes the slot count, describes each backing
	/// field to the OpenAccess registry in slot order, and registers the class with an integer
	/// identity type and the factory above.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	static EXTERNAL_ROOM_RATE()
	{ 
		// This must equal the length of fieldInfos and the number of switch cases, which is 10.
		OpenAccessEnhancedSlotCount = 10; 
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
		// Fields are looked up by name as private instance fields. If a backing field is renamed
		// without updating its string here, the lookup finds nothing and that slot is registered
		// without a field.
		fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_cOMPANY_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COMPANY_CODE");
		fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_gH_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "GH_RECORD_NO");
		fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_hOTEL_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_NO");
		fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_mANAGEABLE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MANAGEABLE");
		fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_nUMBER_NIGHTS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_NIGHTS");
		fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_oRIGIN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ORIGIN");
		fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_pH_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PH_RECORD_NO");
		fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_rATE_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RATE_CODE");
		// RECORD_NO is the only entry registered with true, false, false, while every other column
		// uses false, true, false. It is also the field that the IntIdentity key methods below
		// read and write.
		fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_rECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
		fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo)typeof(EXTERNAL_ROOM_RATE).GetField("_rR_RECORD_NO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RR_RECORD_NO");
		System.Type notpersistentbase = null;
		// A single int key, which is why the object-id methods below read and write only
		// _rECORD_NO.
		System.Type idtype = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
		// The null base type means no non-persistent base class is declared for the registration.
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EXTERNAL_ROOM_RATE), idtype, fieldInfos, notpersistentbase, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EXTERNAL_ROOM_RATE.OpenAccessEnhancedCreateInstance));
	} 
	/// <summary>
	/// The result is 10 + 0 = 10 slots in total.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount() { return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount; }



	/// <summary>
	/// Always throws MemberAccessException, whatever id is passed; the key flows from an id into
	/// the object through OpenAccessEnhancedCopyKeyFieldsFromObjectId instead.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) { throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."); }
	/// <summary>
	/// Any id that is not an IntIdentity fails the cast with InvalidCastException, and a null id
	/// throws when getKey is called. The key is written straight into the backing field, bypassing
	/// the state manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) { Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id; _rECORD_NO = oid.getKey();}

	/// <summary>
	/// Builds the identity from the current backing key. For example, RECORD_NO 42 yields an
	/// IntIdentity for this type holding 42.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() { return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EXTERNAL_ROOM_RATE), _rECORD_NO); }

	/// <summary>
	/// Builds the identity by passing the string form of the key to IntIdentity rather than reading
	/// any field of this object.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) { return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EXTERNAL_ROOM_RATE), idString); }

	/// <summary>
	/// Builds a managed copy for a known identity. The order is required: the manager is attached
	/// first so that ReplaceFlags can read flags from it, and the key is then copied into
	/// _rECORD_NO.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
		EXTERNAL_ROOM_RATE instance = new EXTERNAL_ROOM_RATE();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        return instance;
	} 

	/// <summary>
	/// Same as the overload above but without an identity, so RECORD_NO keeps its default of 0
	/// until it is set.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
		EXTERNAL_ROOM_RATE instance = new EXTERNAL_ROOM_RATE();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        return instance;
	} 
}
    }
