/*
 * Holds persistent booking-detail fields as properties whose reads and writes pass through Telerik
 * OpenAccess state-manager hooks, not straight to backing fields. Each public property forwards to
 * a static get or set helper, passing the instance as owner. When the object has nonzero flags and
 * an attached state manager, the helper lets that manager lazily load or record the value.
 * Otherwise it reads or writes the private backing field directly. Each helper finds its column by
 * a fixed offset added to OpenAccessEnhancedInheritedFieldCount, and the status methods report
 * persistence state, falling back to false or null when no manager is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LormeRa;

namespace Belsatra
{
    public partial class MASTER_DETAIL: IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    {

		/// <summary>
		/// Like every scalar property here, it has no logic of its own: get and set pass this to
		/// the static helper, which picks between the state manager and the backing field. Being
		/// virtual, a subclass can override it, but then it must still call the helper, or loads
		/// and change tracking are skipped.
		/// </summary>
		public virtual System.Nullable<decimal> DEPOSIT_AMOUNT 
        {
            get
            {
				return OpenAccessEnhancedGet_dEPOSIT_AMOUNT(this);
			}
			set
            {
				OpenAccessEnhancedSet_dEPOSIT_AMOUNT(this,value);
			}
		}
		/// <summary>
		/// Nullable int, so a row with no value in this column reads back as null rather than 0.
		/// </summary>
		public virtual System.Nullable<int> DISCOUNT_CODE 
        {
            get
            {
				return OpenAccessEnhancedGet_dISCOUNT_CODE(this);
			}
			set
            {
				OpenAccessEnhancedSet_dISCOUNT_CODE(this,value);
			}
		}
		/// <summary>
		/// Nullable decimal, kept separate from DISCOUNT_CODE above; the two are stored
		/// independently and nothing here keeps them consistent.
		/// </summary>
		public virtual System.Nullable<decimal> DISCOUNT 
        {
            get
            {
				return OpenAccessEnhancedGet_dISCOUNT(this);
			}
			set
            {
				OpenAccessEnhancedSet_dISCOUNT(this,value);
			}
		}
		/// <summary>
		/// The NUMBER_ properties are nullable shorts, so each count is limited to the short range
		/// and may be null when unset.
		/// </summary>
		public virtual System.Nullable<short> NUMBER_ADULTS 
        {
            get
            {
				return OpenAccessEnhancedGet_nUMBER_ADULTS(this);
			}
			set
            {
				OpenAccessEnhancedSet_nUMBER_ADULTS(this,value);
			}
		}
		public virtual System.Nullable<short> NUMBER_TEENS 
        {
            get
            {
				return OpenAccessEnhancedGet_nUMBER_TEENS(this);
			}
			set
            {
				OpenAccessEnhancedSet_nUMBER_TEENS(this,value);
			}
		}
		public virtual System.Nullable<short> NUMBER_CHILDREN 
        {
            get
            {
				return OpenAccessEnhancedGet_nUMBER_CHILDREN(this);
			}
			set
            {
				OpenAccessEnhancedSet_nUMBER_CHILDREN(this,value);
			}
		}
		public virtual System.Nullable<short> NUMBER_NIGHTS 
        {
            get
            {
				return OpenAccessEnhancedGet_nUMBER_NIGHTS(this);
			}
			set
            {
				OpenAccessEnhancedSet_nUMBER_NIGHTS(this,value);
			}
		}
		/// <summary>
		/// String properties have no nullable wrapper; null and the empty string are different
		/// values and both pass through the helper unchanged.
		/// </summary>
		public virtual string NOTES 
        {
            get
            {
				return OpenAccessEnhancedGet_nOTES(this);
			}
			set
            {
				OpenAccessEnhancedSet_nOTES(this,value);
			}
		}
		/// <summary>
		/// Declared as a nullable short rather than bool, so callers compare against numeric values
		/// and must handle null as well.
		/// </summary>
		public virtual System.Nullable<short> IS_NOTE_POPUP 
        {
            get
            {
				return OpenAccessEnhancedGet_iS_NOTE_POPUP(this);
			}
			set
            {
				OpenAccessEnhancedSet_iS_NOTE_POPUP(this,value);
			}
		}
		/// <summary>
		/// Another free-text string, stored and returned as given, with no trimming or length check
		/// in this property.
		/// </summary>
		public virtual string HOUSEKEEPING_NOTE 
        {
            get
            {
				return OpenAccessEnhancedGet_hOUSEKEEPING_NOTE(this);
			}
			set
            {
				OpenAccessEnhancedSet_hOUSEKEEPING_NOTE(this,value);
			}
		}
		/// <summary>
		/// Date and time of the last update are kept as two separate nullable DateTime properties;
		/// callers that want one moment must combine them.
		/// </summary>
		public virtual System.Nullable<System.DateTime> UPDATE_DATE 
        {
            get
            {
				return OpenAccessEnhancedGet_uPDATE_DATE(this);
			}
			set
            {
				OpenAccessEnhancedSet_uPDATE_DATE(this,value);
			}
		}
		public virtual System.Nullable<System.DateTime> UPDATE_TIME 
        {
            get
            {
				return OpenAccessEnhancedGet_uPDATE_TIME(this);
			}
			set
            {
				OpenAccessEnhancedSet_uPDATE_TIME(this,value);
			}
		}
		/// <summary>
		/// Nullable int identifying who made the last update; null when not recorded.
		/// </summary>
		public virtual System.Nullable<int> UPDATE_BY 
        {
            get
            {
				return OpenAccessEnhancedGet_uPDATE_BY(this);
			}
			set
            {
				OpenAccessEnhancedSet_uPDATE_BY(this,value);
			}
		}
		public virtual string WORKSTATION 
        {
            get
            {
				return OpenAccessEnhancedGet_wORKSTATION(this);
			}
			set
            {
				OpenAccessEnhancedSet_wORKSTATION(this,value);
			}
		}
		/// <summary>
		/// Nullable short rather than bool, like IS_NOTE_POPUP; any nonnull value may be stored.
		/// </summary>
		public virtual System.Nullable<short> COMPUTE_TA_COMMISSION 
        {
            get
            {
				return OpenAccessEnhancedGet_cOMPUTE_TA_COMMISSION(this);
			}
			set
            {
				OpenAccessEnhancedSet_cOMPUTE_TA_COMMISSION(this,value);
			}
		}
		public virtual string CONTACT_FIRST_NAME 
        {
            get
            {
				return OpenAccessEnhancedGet_cONTACT_FIRST_NAME(this);
			}
			set
            {
				OpenAccessEnhancedSet_cONTACT_FIRST_NAME(this,value);
			}
		}
		public virtual string CONTACT_LAST_NAME 
        {
            get
            {
				return OpenAccessEnhancedGet_cONTACT_LAST_NAME(this);
			}
			set
            {
				OpenAccessEnhancedSet_cONTACT_LAST_NAME(this,value);
			}
		}
		/// <summary>
		/// Unlike the other flag-style properties, this one is a plain short and not nullable, so
		/// it can never be null and callers cannot assign null to it.
		/// </summary>
		public virtual short IS_DESK_FOLIO 
        {
            get
            {
				return OpenAccessEnhancedGet_iS_DESK_FOLIO(this);
			}
			set
            {
				OpenAccessEnhancedSet_iS_DESK_FOLIO(this,value);
			}
		}
		public virtual string TRAVEL_AGENT 
        {
            get
            {
				return OpenAccessEnhancedGet_tRAVEL_AGENT(this);
			}
			set
            {
				OpenAccessEnhancedSet_tRAVEL_AGENT(this,value);
			}
		}
		/// <summary>
		/// Read-only: there is no setter, so callers change the related rows by editing the
		/// returned list, not by replacing it. The list comes from the helper, so for a managed
		/// object it may be filled by the state manager on first access.
		/// </summary>
		public virtual System.Collections.Generic.IList<MASTER_DETAIL_AMENITy> MASTER_DETAIL_AMENITies 
        {
            get
            {
				return OpenAccessEnhancedGet_mASTER_DETAIL_AMENITies(this);
			}
		}
		/// <summary>
		/// Same pattern as MASTER_DETAIL_AMENITies, a get-only list of related rows returned
		/// through its helper.
		/// </summary>
		public virtual System.Collections.Generic.IList<MASTER_DETAIL_INTERFACE> MASTER_DETAIL_INTERFACEs 
        {
            get
            {
				return OpenAccessEnhancedGet_mASTER_DETAIL_INTERFACEs(this);
			}
		}
		/// <summary>
		/// Each status query below returns false when no state manager is attached, so a newly
		/// constructed object, never attached to a context, reports as not persistent, not
		/// transactional, not new, not dirty and not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		/// <summary>
		/// Asks whether one named field has changed; the name is passed through to the state
		/// manager as given and not checked here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		/// <summary>
		/// Without a state manager this returns silently, so marking a field dirty on a detached
		/// object has no effect and nothing is recorded for it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		/// <summary>
		/// Returns null for a detached object, so callers must check the result before using it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if(OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		/// <summary>
		/// Also null when detached; only an attached object can report an identity here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if(OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		/// <summary>
		/// Getter pattern shared by every helper below. If flags are positive, a state manager
		/// exists and the field is not yet loaded, the manager supplies the value, given the
		/// current backing value. In every other case the backing field is returned as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_aCCEPT_INTERFACE_CHARGES(MASTER_DETAIL owner) {
			// Requires a positive flags value. Zero or negative skips the manager entirely and
			// reads the backing field.
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					// The column index is the field's own offset plus the count of inherited
					// fields. For example, with 3 inherited fields this field is index 0 + 3 = 3,
					// and the getter and setter of a field must use the same offset, or they would
					// read and write different slots.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field goes to the manager; once loaded, reads cost nothing
					// and come straight from the backing field.
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<short>(owner, fieldIndex, owner._aCCEPT_INTERFACE_CHARGES);
				}
			}
			// Reached when flags are not positive, when no manager is attached, or when the field
			// is already loaded.
			return owner._aCCEPT_INTERFACE_CHARGES;
		}
		/// <summary>
		/// Setter pattern shared by every helper below. With nonzero flags and an attached manager,
		/// the write goes to SetNullableField, given both the old backing value and the new value,
		/// and the helper returns without touching the field itself. Otherwise the backing field is
		/// assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aCCEPT_INTERFACE_CHARGES(MASTER_DETAIL owner, System.Nullable<short> value) {
			// Tests flags for nonzero, where the getter tests for positive, so a negative flags
			// value sends writes through the manager while reads still use the backing field
			// directly.
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					// The old value is passed along with the new one, so the manager sees both.
					// After this call the method returns, so any write to the backing field is
					// left to the manager.
					stateManager.SetNullableField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aCCEPT_INTERFACE_CHARGES, value);
					return; 
				}
			}
			// Detached path: a plain assignment with no change tracking, so a later attach will
			// not know this field was modified.
			owner._aCCEPT_INTERFACE_CHARGES = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cANCEL_BY(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<int>(owner, fieldIndex, owner._cANCEL_BY);
				}
			}
			return owner._cANCEL_BY;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_BY(MASTER_DETAIL owner, System.Nullable<int> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_BY, value);
					return; 
				}
			}
			owner._cANCEL_BY = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cANCEL_DATE(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cANCEL_DATE);
				}
			}
			return owner._cANCEL_DATE;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_DATE(MASTER_DETAIL owner, System.Nullable<System.DateTime> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_DATE, value);
					return; 
				}
			}
			owner._cANCEL_DATE = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cANCEL_NUMBER(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetStringField(owner, fieldIndex, owner._cANCEL_NUMBER);
				}
			}
			return owner._cANCEL_NUMBER;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_NUMBER(MASTER_DETAIL owner, string value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_NUMBER, value);
					return; 
				}
			}
			owner._cANCEL_NUMBER = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cANCEL_RAISON_NUMBER(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<int>(owner, fieldIndex, owner._cANCEL_RAISON_NUMBER);
				}
			}
			return owner._cANCEL_RAISON_NUMBER;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_RAISON_NUMBER(MASTER_DETAIL owner, System.Nullable<int> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_RAISON_NUMBER, value);
					return; 
				}
			}
			owner._cANCEL_RAISON_NUMBER = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cANCEL_TIME(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cANCEL_TIME);
				}
			}
			return owner._cANCEL_TIME;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_TIME(MASTER_DETAIL owner, System.Nullable<System.DateTime> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<System.DateTime>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_TIME, value);
					return; 
				}
			}
			owner._cANCEL_TIME = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cHECK_IN_BY(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<int>(owner, fieldIndex, owner._cHECK_IN_BY);
				}
			}
			return owner._cHECK_IN_BY;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECK_IN_BY(MASTER_DETAIL owner, System.Nullable<int> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_IN_BY, value);
					return; 
				}
			}
			owner._cHECK_IN_BY = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_IN_DATE(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_IN_DATE);
				}
			}
			return owner._cHECK_IN_DATE;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECK_IN_DATE(MASTER_DETAIL owner, System.Nullable<System.DateTime> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<System.DateTime>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_IN_DATE, value);
					return; 
				}
			}
			owner._cHECK_IN_DATE = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_IN_DATE_ORIGINAL(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_IN_DATE_ORIGINAL);
				}
			}
			return owner._cHECK_IN_DATE_ORIGINAL;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECK_IN_DATE_ORIGINAL(MASTER_DETAIL owner, System.Nullable<System.DateTime> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<System.DateTime>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_IN_DATE_ORIGINAL, value);
					return; 
				}
			}
			owner._cHECK_IN_DATE_ORIGINAL = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_IN_TIME(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_IN_TIME);
				}
			}
			return owner._cHECK_IN_TIME;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECK_IN_TIME(MASTER_DETAIL owner, System.Nullable<System.DateTime> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<System.DateTime>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_IN_TIME, value);
					return; 
				}
			}
			owner._cHECK_IN_TIME = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_IN_TIME_EXPECTED(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_IN_TIME_EXPECTED);
				}
			}
			return owner._cHECK_IN_TIME_EXPECTED;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECK_IN_TIME_EXPECTED(MASTER_DETAIL owner, System.Nullable<System.DateTime> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_IN_TIME_EXPECTED, value);
					return; 
				}
			}
			owner._cHECK_IN_TIME_EXPECTED = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cHECK_OUT_BY(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<int>(owner, fieldIndex, owner._cHECK_OUT_BY);
				}
			}
			return owner._cHECK_OUT_BY;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECK_OUT_BY(MASTER_DETAIL owner, System.Nullable<int> value) {
			if((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					stateManager.SetNullableField<int>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._cHECK_OUT_BY, value);
					return; 
				}
			}
			owner._cHECK_OUT_BY = value;
		}
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECK_OUT_DATE(MASTER_DETAIL owner) {
			if((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if((stateManager != null)) {
					int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECK_OUT_DATE);
				}
			}
			return owner._cHECK_OUT_DATE;
		}
	  
    }
}
