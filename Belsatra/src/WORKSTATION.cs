/*
 * Holds one persisted record of 21 values and lets the object-mapping runtime track, load and
 * write them. Each public property forwards to a static get/set pair that uses the private backing
 * field directly while no StateManager is attached. Once a manager is attached and
 * OpenAccessEnhancedFlags allows it, the pair routes reads of unloaded slots and writes through
 * that manager. The static constructor registers the 21 slots and an IntIdentity key built from
 * RECORD_NO. When the runtime builds an instance, it attaches the manager first, then reads the
 * flags, then copies the key in. Validate, ValidateUpdate and ValidateInsert check RECORD_NO and
 * stamp UPDATE_DATE and UPDATE_TIME from the database server clock before a save.
 */
namespace Belsatra
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;

	// Telerik.OpenAccess
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.FetchOptimization;
    
    /// <summary>
    /// Implements the runtime's PersistenceCapable contract by hand. Slot numbers used by the
    /// accessors, ReplaceField, ProvideField and the registry array must stay identical for each
    /// field, or values would be read into or written from the wrong member.
    /// </summary>
    public class WORKSTATION : IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// A fresh instance has no state manager and zero flags, so until the runtime attaches one,
		/// every property reads and writes its backing field directly.
		/// </summary>
		public WORKSTATION() {
			IsModified = false;
		}

		/// <summary>
		/// Not one of the 21 registered slots, so the mapping runtime neither stores nor tracks it.
		/// It starts false, so ValidateUpdate rejects the object until some caller sets it to true.
		/// </summary>
		public bool IsModified {get;set;}
		/// <summary>
		/// Used only by Validate to fetch the server time. It is not a registered slot either. If
		/// it is null, the resulting exception is swallowed by Validate's catch.
		/// </summary>
		public Belsatra.Model.Database Database { 
			get;
			set;
		}
			    
	    
		/// <summary>
		/// Shared check for insert and update. It returns false only for a negative RECORD_NO.
		/// Otherwise it tries to timestamp the record and returns true whether or not the timestamp
		/// succeeded.
		/// </summary>
		public bool Validate() {
			// For example, RECORD_NO -1 fails here, while 0 (a new record) and 57 (an existing
			// one) both pass on to the timestamp step.
			if (RECORD_NO < 0)
				return false;

			// Any exception from the server-time call, including one caused by a null Database, is
			// caught below. In that case UPDATE_DATE and UPDATE_TIME keep their previous values
			// and the method still returns true.
			try {
                // The time comes from the database server rather than the local clock, so records
                // saved from different machines share one time source.
                var serverTime =  Database.GetDBServerDateTime();
                // Both columns receive the same DateTime value. Because they are set through the
                // properties, an attached manager records them as changes instead of the fields
                // being written directly.
                UPDATE_DATE = serverTime;
                UPDATE_TIME = serverTime;
            }
			catch{}//ignore because not that important
			return true;
		}

		/// <summary>
		/// Gate before saving an existing row. It needs the modified marker and a nonzero
		/// RECORD_NO, then runs Validate, which also stamps the update time.
		/// </summary>
		public bool ValidateUpdate() {
			// For example, IsModified true with RECORD_NO 12 continues, IsModified false with
			// RECORD_NO 12 stops here, and IsModified true with RECORD_NO 0 also stops, since 0
			// marks a record not yet inserted.
			if(!IsModified || RECORD_NO == 0)
				return false;
			
			// A negative RECORD_NO already failed the check above, so in practice Validate only
			// adds the timestamp here and returns true.
			if(!this.Validate())
				return false;
		
			return true;
		}

		/// <summary>
		/// Gate before inserting. Only RECORD_NO 0 is accepted, so an object that already carries a
		/// key, such as 7, is refused. The insert path also stamps the update fields via Validate.
		/// </summary>
		public bool ValidateInsert() {
			// IsModified is not consulted here, so a freshly constructed object with IsModified
			// false can still pass as an insert.
			if(RECORD_NO != 0)
				return false;
			
			// With RECORD_NO fixed at 0 by the check above, Validate's negative check cannot fail,
			// and this call effectively only timestamps the record.
			if(!this.Validate())
				return false;
									
			return true;
		}

		#region Persistent Members
		
		/// <summary>
		/// Backing store for the 21 registered slots. Slot numbers follow the alphabetical order of
		/// these field names, not this declaration order; for example, _aCTIVE_DATE is slot 0,
		/// _rECORD_NO is slot 16 and _uPDATE_TIME is slot 20.
		/// </summary>
		private int _rECORD_NO;
		private string _cOMPUTER_NAME;
		/// <summary>
		/// Stored as a 16-bit integer rather than bool, as are _iS_CONNECTED_TO_INTERNET,
		/// _mUST_PRINT_TIP and _sCAN_CREDIT_CARD_USING_PINPAD. These four are non-nullable, so an
		/// unset value reads as 0.
		/// </summary>
		private Int16 _iS_ACTIVE;
		/// <summary>
		/// Nullable members go through the manager's nullable get and set overloads, while plain
		/// value types use the generic field overloads and strings use the string overloads. A new
		/// type must match one of these three families.
		/// </summary>
		private System.Nullable<System.DateTime> _aCTIVE_DATE;
	    private System.Nullable<int> _rECEIPT_PRINTER_RECORD_NO;
		private System.Nullable<Int16> _nUMBER_COPIES;
		private System.Nullable<Int16> _pRINT_HEADER_AFTER_CUTTING;
		private System.Nullable<Int16> _nUMBER_BLANKS_BEFORE_HEADER;
		private System.Nullable<Int16> _nUMBER_BLANKS_AFTER_HEADER;
		private System.Nullable<Int16> _nUMBER_BLANKS_AFTER_COMPANY;
		private System.Nullable<Int16> _nUMBER_BLANKS_AFTER_CREDIT_CARD;
		private System.Nullable<Int16> _nUMBER_BLANKS_AFTER_FOOTER;
		private System.Nullable<Int16> _nUMBER_SPACES_BEFORE_EACH_LINE;
		/// <summary>
		/// Slot 4. Declaration order here differs from slot order, so the index in its accessors is
		/// 4 even though it is declared later than most printer settings.
		/// </summary>
		private Int16 _iS_CONNECTED_TO_INTERNET;
		private System.Nullable<System.DateTime> _uPDATE_DATE;
		private System.Nullable<System.DateTime> _uPDATE_TIME;
		private System.Nullable<int> _uPDATE_BY;
		private Int16 _mUST_PRINT_TIP;
		private Int16 _sCAN_CREDIT_CARD_USING_PINPAD;
	    /// <summary>
	    /// Slot 1, a non-nullable int. An unset value therefore reads as 0, not null, unlike
	    /// _rECEIPT_PRINTER_RECORD_NO, which is nullable.
	    /// </summary>
	    private int _aTLAS_ENCODER_RECORD_NO;
	    private string _lANE_ID;
		
		#endregion
		#region Persistent Properties
        	     		
		/// <summary>
		/// Key property. Its getter skips the state manager entirely, and its setter goes to the
		/// manager whenever one is attached, regardless of flags. The Validate methods use its
		/// value to tell new records (0) from existing ones (nonzero).
		/// </summary>
		public virtual int RECORD_NO {
			get
			{
				// Always returns the backing field, since the key is expected to be present on any
				// instance the runtime builds (see OpenAccessEnhancedCopyKeyFieldsFromObjectId).
				return OpenAccessEnhancedGet_rECORD_NO(this);
			}
			set
			{
				// When a manager is attached, the new key is handed to it as slot 16 with the old
				// value, and the backing field is not written here.
				OpenAccessEnhancedSet_rECORD_NO(this, value);
			}
		}
		/// <summary>
		/// The remaining properties follow one pattern: the getter calls the matching static
		/// OpenAccessEnhancedGet_ with this, and the setter calls OpenAccessEnhancedSet_. Any side
		/// effect or change tracking therefore happens in those static methods and the manager.
		/// </summary>
		public virtual string COMPUTER_NAME {
			get
			{
				return OpenAccessEnhancedGet_cOMPUTER_NAME(this);
			}
			set
			{
				OpenAccessEnhancedSet_cOMPUTER_NAME(this, value);
			}
		}
		public virtual Int16 IS_ACTIVE {
			get
			{
				return OpenAccessEnhancedGet_iS_ACTIVE(this);
			}
			set
			{
				OpenAccessEnhancedSet_iS_ACTIVE(this, value);
			}
		}
		public virtual System.Nullable<System.DateTime> ACTIVE_DATE {
			get
			{
				return OpenAccessEnhancedGet_aCTIVE_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_aCTIVE_DATE(this, value);
			}
		}
		public virtual System.Nullable<int> RECEIPT_PRINTER_RECORD_NO {
			get
			{
				return OpenAccessEnhancedGet_rECEIPT_PRINTER_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_rECEIPT_PRINTER_RECORD_NO(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_COPIES {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_COPIES(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_COPIES(this, value);
			}
		}
		public virtual System.Nullable<Int16> PRINT_HEADER_AFTER_CUTTING {
			get
			{
				return OpenAccessEnhancedGet_pRINT_HEADER_AFTER_CUTTING(this);
			}
			set
			{
				OpenAccessEnhancedSet_pRINT_HEADER_AFTER_CUTTING(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_BLANKS_BEFORE_HEADER {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_BLANKS_BEFORE_HEADER(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_BLANKS_BEFORE_HEADER(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_BLANKS_AFTER_HEADER {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_HEADER(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_HEADER(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_BLANKS_AFTER_COMPANY {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_COMPANY(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_COMPANY(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_BLANKS_AFTER_CREDIT_CARD {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_CREDIT_CARD(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_CREDIT_CARD(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_BLANKS_AFTER_FOOTER {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_FOOTER(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_FOOTER(this, value);
			}
		}
		public virtual System.Nullable<Int16> NUMBER_SPACES_BEFORE_EACH_LINE {
			get
			{
				return OpenAccessEnhancedGet_nUMBER_SPACES_BEFORE_EACH_LINE(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_SPACES_BEFORE_EACH_LINE(this, value);
			}
		}
		public virtual Int16 IS_CONNECTED_TO_INTERNET {
			get
			{
				return OpenAccessEnhancedGet_iS_CONNECTED_TO_INTERNET(this);
			}
			set
			{
				OpenAccessEnhancedSet_iS_CONNECTED_TO_INTERNET(this, value);
			}
		}
		/// <summary>
		/// Written by Validate with the server time, as is UPDATE_TIME, so callers that set it
		/// themselves before ValidateInsert or ValidateUpdate will see it overwritten when the time
		/// lookup succeeds.
		/// </summary>
		public virtual System.Nullable<System.DateTime> UPDATE_DATE {
			get
			{
				return OpenAccessEnhancedGet_uPDATE_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_DATE(this, value);
			}
		}
		public virtual System.Nullable<System.DateTime> UPDATE_TIME {
			get
			{
				return OpenAccessEnhancedGet_uPDATE_TIME(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_TIME(this, value);
			}
		}
		public virtual System.Nullable<int> UPDATE_BY {
			get
			{
				return OpenAccessEnhancedGet_uPDATE_BY(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_BY(this, value);
			}
		}
		public virtual Int16 MUST_PRINT_TIP {
			get
			{
				return OpenAccessEnhancedGet_mUST_PRINT_TIP(this);
			}
			set
			{
				OpenAccessEnhancedSet_mUST_PRINT_TIP(this, value);
			}
		}
		public virtual Int16 SCAN_CREDIT_CARD_USING_PINPAD {
			get
			{
				return OpenAccessEnhancedGet_sCAN_CREDIT_CARD_USING_PINPAD(this);
			}
			set
			{
				OpenAccessEnhancedSet_sCAN_CREDIT_CARD_USING_PINPAD(this, value);
			}
		}
		public virtual int ATLAS_ENCODER_RECORD_NO {
			get
			{
				return OpenAccessEnhancedGet_aTLAS_ENCODER_RECORD_NO(this);
			}
			set
			{
				OpenAccessEnhancedSet_aTLAS_ENCODER_RECORD_NO(this, value);
			}
		}
		public virtual string LANE_ID {
			get
			{
				return OpenAccessEnhancedGet_lANE_ID(this);
			}
			set
			{
				OpenAccessEnhancedSet_lANE_ID(this, value);
			}
		}

		#endregion
		#region OpenAccess

		/// <summary>
		/// Added to every local slot number to form the runtime field number. It is not assigned in
		/// the static constructor, so it keeps int's default 0, which fits the null base type
		/// passed at registration.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 21 in the static constructor. This is the count of local slots, matching the 21
		/// cases in ReplaceField and ProvideField and the 21 registry entries.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		#region OpenAccess Helper methods
		/// <summary>
		/// The runtime's per-object tracker. Null on a detached instance, and every helper below
		/// checks for null before using it. It is excluded from serialization, so a serialized copy
		/// comes back detached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.NonSerialized()]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Mode bits supplied by the manager through OpenAccessEnhancedReplaceFlags. Getters
		/// consult the manager only when this is greater than 0, while setters do so whenever it is
		/// nonzero. For example, a value of -1 makes reads use the field directly but still sends
		/// writes to the manager.
		/// </summary>
		[global::System.NonSerialized()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// This and the status queries below return false (or null for the object-returning ones)
		/// on a detached instance, so a newly constructed WORKSTATION reports not persistent, not
		/// new and not deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			// Without this guard, calling the status methods on an object never attached to a
			// persistence context would throw a NullReferenceException.
			if (this.OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (this.OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (this.OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// The fieldName is passed through unchanged to the manager, so its accepted form is
		/// decided there, not in this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if (this.OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (this.OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Lets outside code flag a field as changed without assigning it. On a detached instance
		/// this does nothing, so no change is recorded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			if (this.OpenAccessEnhancedStateManager == null) {
				return;
			}
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null when detached. Callers must check for null before using the result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if (this.OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Returns null for a detached instance. When attached, the identity comes from the manager
		/// rather than from OpenAccessEnhancedNewObjectIdInstance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if (this.OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		/// <summary>
		/// Read path for slot 0. The manager is asked only when flags are positive, a manager
		/// exists and it reports the slot as not loaded. The current field value is passed along as
		/// a fallback argument. In every other case the backing field is returned as is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_aCTIVE_DATE(Belsatra.WORKSTATION owner) {
			// Both conditions are needed: the flags decide whether reads are intercepted, and the
			// null check keeps a detached object from dereferencing a missing manager.
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				// With the inherited count at 0, this resolves to runtime field number 0. The same
				// offset must be used by the setter, ReplaceField and ProvideField for this
				// member.
				int fieldIndex = (0 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				// A slot already loaded is read straight from the field, so only the first access
				// to an unloaded slot goes through the manager.
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<global::System.DateTime>(owner, fieldIndex, owner._aCTIVE_DATE);
				}
			}
			// Reached for detached objects, when flags are zero or negative, or when the slot is
			// loaded.
			return owner._aCTIVE_DATE;
		}
		
		/// <summary>
		/// Write path for slot 0. When flags are nonzero and a manager exists, the manager receives
		/// the old and new values and the method returns without touching the field. Otherwise the
		/// value is stored directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aCTIVE_DATE(Belsatra.WORKSTATION owner, global::System.Nullable<global::System.DateTime> value) {
			// A detached object or zero flags skips the manager entirely, so no change is recorded
			// for later saving.
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					// The old value is passed alongside the new one so the manager has both sides
					// of the change.
					manager.SetNullableField<global::System.DateTime>(owner, (0 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._aCTIVE_DATE, value);
					return;
				}
			}
			// Direct assignment with no change tracking. This is how properties are filled before
			// the object is attached.
			owner._aCTIVE_DATE = value;
		}
		
		/// <summary>
		/// Slot 1 accessor pair. Same pattern as slot 0, but using the non-nullable int overloads,
		/// so the fallback value is a plain int.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_aTLAS_ENCODER_RECORD_NO(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (1 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetField<int>(owner, fieldIndex, owner._aTLAS_ENCODER_RECORD_NO);
				}
			}
			return owner._aTLAS_ENCODER_RECORD_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aTLAS_ENCODER_RECORD_NO(Belsatra.WORKSTATION owner, int value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetField<int>(owner, (1 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._aTLAS_ENCODER_RECORD_NO, value);
					return;
				}
			}
			owner._aTLAS_ENCODER_RECORD_NO = value;
		}
		
		/// <summary>
		/// Slot 2 accessor pair. Strings use the dedicated string overloads on the manager rather
		/// than the generic GetField and SetField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cOMPUTER_NAME(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (2 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetStringField(owner, fieldIndex, owner._cOMPUTER_NAME);
				}
			}
			return owner._cOMPUTER_NAME;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cOMPUTER_NAME(Belsatra.WORKSTATION owner, string value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetStringField(owner, (2 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._cOMPUTER_NAME, value);
					return;
				}
			}
			owner._cOMPUTER_NAME = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_iS_ACTIVE(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (3 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetField<short>(owner, fieldIndex, owner._iS_ACTIVE);
				}
			}
			return owner._iS_ACTIVE;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iS_ACTIVE(Belsatra.WORKSTATION owner, short value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetField<short>(owner, (3 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._iS_ACTIVE, value);
					return;
				}
			}
			owner._iS_ACTIVE = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_iS_CONNECTED_TO_INTERNET(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (4 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetField<short>(owner, fieldIndex, owner._iS_CONNECTED_TO_INTERNET);
				}
			}
			return owner._iS_CONNECTED_TO_INTERNET;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iS_CONNECTED_TO_INTERNET(Belsatra.WORKSTATION owner, short value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetField<short>(owner, (4 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._iS_CONNECTED_TO_INTERNET, value);
					return;
				}
			}
			owner._iS_CONNECTED_TO_INTERNET = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_lANE_ID(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (5 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetStringField(owner, fieldIndex, owner._lANE_ID);
				}
			}
			return owner._lANE_ID;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lANE_ID(Belsatra.WORKSTATION owner, string value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetStringField(owner, (5 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._lANE_ID, value);
					return;
				}
			}
			owner._lANE_ID = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_mUST_PRINT_TIP(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (6 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetField<short>(owner, fieldIndex, owner._mUST_PRINT_TIP);
				}
			}
			return owner._mUST_PRINT_TIP;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mUST_PRINT_TIP(Belsatra.WORKSTATION owner, short value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetField<short>(owner, (6 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._mUST_PRINT_TIP, value);
					return;
				}
			}
			owner._mUST_PRINT_TIP = value;
		}
		
		/// <summary>
		/// Slots 7 to 15 are the nullable printer settings, in alphabetical field order: COMPANY 7,
		/// CREDIT_CARD 8, FOOTER 9, AFTER_HEADER 10, BEFORE_HEADER 11, COPIES 12, SPACES 13,
		/// PRINT_HEADER 14, RECEIPT_PRINTER 15.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_COMPANY(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (7 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_BLANKS_AFTER_COMPANY);
				}
			}
			return owner._nUMBER_BLANKS_AFTER_COMPANY;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_COMPANY(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (7 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_BLANKS_AFTER_COMPANY, value);
					return;
				}
			}
			owner._nUMBER_BLANKS_AFTER_COMPANY = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_CREDIT_CARD(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (8 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_BLANKS_AFTER_CREDIT_CARD);
				}
			}
			return owner._nUMBER_BLANKS_AFTER_CREDIT_CARD;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_CREDIT_CARD(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (8 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_BLANKS_AFTER_CREDIT_CARD, value);
					return;
				}
			}
			owner._nUMBER_BLANKS_AFTER_CREDIT_CARD = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_FOOTER(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (9 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_BLANKS_AFTER_FOOTER);
				}
			}
			return owner._nUMBER_BLANKS_AFTER_FOOTER;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_FOOTER(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (9 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_BLANKS_AFTER_FOOTER, value);
					return;
				}
			}
			owner._nUMBER_BLANKS_AFTER_FOOTER = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_HEADER(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (10 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_BLANKS_AFTER_HEADER);
				}
			}
			return owner._nUMBER_BLANKS_AFTER_HEADER;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_HEADER(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (10 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_BLANKS_AFTER_HEADER, value);
					return;
				}
			}
			owner._nUMBER_BLANKS_AFTER_HEADER = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_BLANKS_BEFORE_HEADER(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (11 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_BLANKS_BEFORE_HEADER);
				}
			}
			return owner._nUMBER_BLANKS_BEFORE_HEADER;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_BLANKS_BEFORE_HEADER(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (11 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_BLANKS_BEFORE_HEADER, value);
					return;
				}
			}
			owner._nUMBER_BLANKS_BEFORE_HEADER = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_COPIES(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (12 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_COPIES);
				}
			}
			return owner._nUMBER_COPIES;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_COPIES(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (12 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_COPIES, value);
					return;
				}
			}
			owner._nUMBER_COPIES = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_nUMBER_SPACES_BEFORE_EACH_LINE(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (13 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._nUMBER_SPACES_BEFORE_EACH_LINE);
				}
			}
			return owner._nUMBER_SPACES_BEFORE_EACH_LINE;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_SPACES_BEFORE_EACH_LINE(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (13 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._nUMBER_SPACES_BEFORE_EACH_LINE, value);
					return;
				}
			}
			owner._nUMBER_SPACES_BEFORE_EACH_LINE = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_pRINT_HEADER_AFTER_CUTTING(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (14 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<short>(owner, fieldIndex, owner._pRINT_HEADER_AFTER_CUTTING);
				}
			}
			return owner._pRINT_HEADER_AFTER_CUTTING;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRINT_HEADER_AFTER_CUTTING(Belsatra.WORKSTATION owner, global::System.Nullable<short> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<short>(owner, (14 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._pRINT_HEADER_AFTER_CUTTING, value);
					return;
				}
			}
			owner._pRINT_HEADER_AFTER_CUTTING = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_rECEIPT_PRINTER_RECORD_NO(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (15 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<int>(owner, fieldIndex, owner._rECEIPT_PRINTER_RECORD_NO);
				}
			}
			return owner._rECEIPT_PRINTER_RECORD_NO;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECEIPT_PRINTER_RECORD_NO(Belsatra.WORKSTATION owner, global::System.Nullable<int> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<int>(owner, (15 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._rECEIPT_PRINTER_RECORD_NO, value);
					return;
				}
			}
			owner._rECEIPT_PRINTER_RECORD_NO = value;
		}
		
		/// <summary>
		/// Key read for slot 16. Unlike the other getters, it never checks flags, the manager or
		/// load state.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(Belsatra.WORKSTATION owner) {
			// A key copied in by OpenAccessEnhancedCopyKeyFieldsFromObjectId is visible here at
			// once, since that method writes this field directly.
			return owner._rECORD_NO;
		}
		
		/// <summary>
		/// Key write for slot 16. It checks only for a manager, not the flags, so even a zero-flag
		/// attached object reports key changes to the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(Belsatra.WORKSTATION owner, int value) {
			// No flags test precedes this lookup, which is what separates the key setter from the
			// others.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				// The field is not assigned on this path. Whatever the manager does with the new
				// value decides what the getter later returns.
				manager.SetField<int>(owner, (16 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._rECORD_NO, value);
				return;
			}
			// Detached objects store the key directly. This is how RECORD_NO 0 stays in place on a
			// new instance before insert.
			owner._rECORD_NO = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_sCAN_CREDIT_CARD_USING_PINPAD(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (17 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetField<short>(owner, fieldIndex, owner._sCAN_CREDIT_CARD_USING_PINPAD);
				}
			}
			return owner._sCAN_CREDIT_CARD_USING_PINPAD;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sCAN_CREDIT_CARD_USING_PINPAD(Belsatra.WORKSTATION owner, short value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetField<short>(owner, (17 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._sCAN_CREDIT_CARD_USING_PINPAD, value);
					return;
				}
			}
			owner._sCAN_CREDIT_CARD_USING_PINPAD = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (18 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<int>(owner, fieldIndex, owner._uPDATE_BY);
				}
			}
			return owner._uPDATE_BY;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(Belsatra.WORKSTATION owner, global::System.Nullable<int> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<int>(owner, (18 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_BY, value);
					return;
				}
			}
			owner._uPDATE_BY = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (19 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<global::System.DateTime>(owner, fieldIndex, owner._uPDATE_DATE);
				}
			}
			return owner._uPDATE_DATE;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_DATE(Belsatra.WORKSTATION owner, global::System.Nullable<global::System.DateTime> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<global::System.DateTime>(owner, (19 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_DATE, value);
					return;
				}
			}
			owner._uPDATE_DATE = value;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(Belsatra.WORKSTATION owner) {
			if (((owner.OpenAccessEnhancedFlags > 0) 
						&& (owner.OpenAccessEnhancedStateManager != null))) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				int fieldIndex = (20 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
				if (!manager.IsLoaded(owner, fieldIndex)) {
					return manager.GetNullableField<global::System.DateTime>(owner, fieldIndex, owner._uPDATE_TIME);
				}
			}
			return owner._uPDATE_TIME;
		}
		
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_TIME(Belsatra.WORKSTATION owner, global::System.Nullable<global::System.DateTime> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					manager.SetNullableField<global::System.DateTime>(owner, (20 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount), owner._uPDATE_TIME, value);
					return;
				}
			}
			owner._uPDATE_TIME = value;
		}
		
		/// <summary>
		/// Attaches or swaps the tracker. An existing manager is asked to produce the successor, so
		/// it decides the outcome. Only a detached object takes the passed manager directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// When a manager is already present, the argument is not stored as is. The field
			// becomes whatever ReplacingStateManager returns for this object.
			if ((this.OpenAccessEnhancedStateManager != null)) {
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				return;
			}
			this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Runtime callback that overwrites one backing field with a value pulled from the manager.
		/// The runtime field number minus the inherited offset picks the slot. For example, 16 sets
		/// _rECORD_NO and 3 sets _iS_ACTIVE.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// The manager is dereferenced without a null check in each case, so this must only be
			// called on an attached object.
			switch ((fieldNumber - WORKSTATION.OpenAccessEnhancedInheritedFieldCount)) {
			case 0:
				this._aCTIVE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				break;
			case 1:
				this._aTLAS_ENCODER_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 2:
				this._cOMPUTER_NAME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 3:
				this._iS_ACTIVE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 4:
				this._iS_CONNECTED_TO_INTERNET = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 5:
				this._lANE_ID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 6:
				this._mUST_PRINT_TIP = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 7:
				this._nUMBER_BLANKS_AFTER_COMPANY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 8:
				this._nUMBER_BLANKS_AFTER_CREDIT_CARD = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 9:
				this._nUMBER_BLANKS_AFTER_FOOTER = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 10:
				this._nUMBER_BLANKS_AFTER_HEADER = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 11:
				this._nUMBER_BLANKS_BEFORE_HEADER = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 12:
				this._nUMBER_COPIES = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 13:
				this._nUMBER_SPACES_BEFORE_EACH_LINE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 14:
				this._pRINT_HEADER_AFTER_CUTTING = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				break;
			case 15:
				this._rECEIPT_PRINTER_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			// The key slot is refreshed like any other here, bypassing the key setter's manager
			// notification.
			case 16:
				this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 17:
				this._sCAN_CREDIT_CARD_USING_PINPAD = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				break;
			case 18:
				this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				break;
			case 19:
				this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				break;
			case 20:
				this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				break;
			// Any number outside 0 to 20 after the offset, such as 21 or -1, ends in a
			// MemberAccessException, so a slot added to the registry must also get a case here.
			default:
				throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Runtime callback that pushes one backing field's current value to the manager, the
		/// reverse of ReplaceField. It uses the same slot numbering and the same out-of-range
		/// exception.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			// As in ReplaceField, the manager must be attached, since every case calls it without
			// a null check.
			switch ((fieldNumber - WORKSTATION.OpenAccessEnhancedInheritedFieldCount)) {
			case 0:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._aCTIVE_DATE);
				break;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._aTLAS_ENCODER_RECORD_NO);
				break;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOMPUTER_NAME);
				break;
			case 3:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_ACTIVE);
				break;
			case 4:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_CONNECTED_TO_INTERNET);
				break;
			case 5:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lANE_ID);
				break;
			case 6:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._mUST_PRINT_TIP);
				break;
			case 7:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_BLANKS_AFTER_COMPANY);
				break;
			case 8:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_BLANKS_AFTER_CREDIT_CARD);
				break;
			case 9:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_BLANKS_AFTER_FOOTER);
				break;
			case 10:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_BLANKS_AFTER_HEADER);
				break;
			case 11:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_BLANKS_BEFORE_HEADER);
				break;
			case 12:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_COPIES);
				break;
			case 13:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._nUMBER_SPACES_BEFORE_EACH_LINE);
				break;
			case 14:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pRINT_HEADER_AFTER_CUTTING);
				break;
			case 15:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rECEIPT_PRINTER_RECORD_NO);
				break;
			case 16:
				this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
				break;
			case 17:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._sCAN_CREDIT_CARD_USING_PINPAD);
				break;
			case 18:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
				break;
			case 19:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
				break;
			case 20:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
				break;
			default:
				throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets the manager prepare the object just before serialization. A detached object does
		/// nothing here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			if ((this.OpenAccessEnhancedStateManager != null)) {
				this.OpenAccessEnhancedStateManager.PreSerialize(this);
			}
		}
		
		/// <summary>
		/// Pulls the current flag value from the manager. A detached object keeps its flags
		/// unchanged, for example 0 on a new instance, which leaves accessors on the direct-field
		/// path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if ((this.OpenAccessEnhancedStateManager != null)) {
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
			}
		}
		
		/// <summary>
		/// Replaces several slots in array order by calling ReplaceField for each number. An empty
		/// array does nothing, and a null array throws when Length is read.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			int i = 0;
			// If one number is out of range, the exception stops the loop, and slots earlier in
			// the array keep their new values.
			for (; (i < fieldNumbers.Length); i = (i + 1)) {
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Batch form of ProvideField. It has the same order, empty-array and null-array behavior
		/// as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			int i = 0;
			for (; (i < fieldNumbers.Length); i = (i + 1)) {
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		#endregion
		
		/// <summary>
		/// Factory handed to the registry so the runtime can build blank instances. The result
		/// starts detached with IsModified false.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new WORKSTATION();
		}
		
		/// <summary>
		/// Runs once per type, before first use. It builds the 21-entry slot table in the same
		/// order as the accessor indices and registers the type with its key class and factory.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static WORKSTATION() {
			// Must equal the number of registry entries below and the number of switch cases, all
			// 21.
			OpenAccessEnhancedSlotCount = 21;
			// Each entry pairs a private backing field, found by reflection by name, with a column
			// name. Renaming a backing field without updating its string here would make GetField
			// return null for that entry.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[21];
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_aCTIVE_DATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ACTIVE_DATE");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_aTLAS_ENCODER_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ATLAS_ENCODER_RECORD_NO");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_cOMPUTER_NAME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COMPUTER_NAME");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_iS_ACTIVE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IS_ACTIVE");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_iS_CONNECTED_TO_INTERNET", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IS_CONNECTED_TO_INTERNET");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_lANE_ID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LANE_ID");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_mUST_PRINT_TIP", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MUST_PRINT_TIP");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_BLANKS_AFTER_COMPANY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_BLANKS_AFTER_COMPANY");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_BLANKS_AFTER_CREDIT_CARD", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_BLANKS_AFTER_CREDIT_CARD");
			fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_BLANKS_AFTER_FOOTER", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_BLANKS_AFTER_FOOTER");
			fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_BLANKS_AFTER_HEADER", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_BLANKS_AFTER_HEADER");
			fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_BLANKS_BEFORE_HEADER", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_BLANKS_BEFORE_HEADER");
			fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_COPIES", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_COPIES");
			fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_nUMBER_SPACES_BEFORE_EACH_LINE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_SPACES_BEFORE_EACH_LINE");
			fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_pRINT_HEADER_AFTER_CUTTING", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PRINT_HEADER_AFTER_CUTTING");
			fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_rECEIPT_PRINTER_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "RECEIPT_PRINTER_RECORD_NO");
			// The only entry whose first two flags are true and false instead of false and true.
			// RECORD_NO is also the field copied into and out of the IntIdentity key.
			fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
			fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_sCAN_CREDIT_CARD_USING_PINPAD", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SCAN_CREDIT_CARD_USING_PINPAD");
			fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_uPDATE_BY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
			fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_uPDATE_DATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
			fields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(WORKSTATION).GetField("_uPDATE_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
			// A null base type means no persistent base class, consistent with an inherited field
			// count of 0.
			global::System.Type baseType = null;
			// A single int key, read from _rECORD_NO when building an id and written back from the
			// id on instance creation.
			global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registration ties the type, key class, slot table and factory together, and the
			// runtime uses this to create and fill instances.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(WORKSTATION), idType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(WORKSTATION.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Total runtime field count: 21 local slots plus the inherited offset, which is 0 here,
		/// giving 21.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return (21 + WORKSTATION.OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Always throws. With a single int key, ids are built by
		/// OpenAccessEnhancedNewObjectIdInstance and read back through
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Writes the key from an id straight into the backing field, with no manager notification
		/// and no flags check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
			// Any id that is not an IntIdentity fails this cast with InvalidCastException, and a
			// null id fails on the getKey call.
			global::Telerik.OpenAccess.RT.OID.IntIdentity key = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(id));
			// For example, an IntIdentity holding 42 leaves RECORD_NO at 42, so ValidateInsert
			// would then refuse the object and ValidateUpdate would accept it if IsModified is
			// set.
			this._rECORD_NO = key.getKey();
		}
		
		/// <summary>
		/// Builds the key from the current backing field. RECORD_NO 42 gives an IntIdentity for
		/// WORKSTATION holding 42, and a new record gives one holding 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(WORKSTATION), this._rECORD_NO);
		}
		
		/// <summary>
		/// Parsing of the string form is left entirely to IntIdentity, so no format check happens
		/// in this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(WORKSTATION), idString);
		}
		
		/// <summary>
		/// Runtime factory for loading an existing row. The new object is attached, its flags are
		/// taken from the manager, and then its key is set from the id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
			WORKSTATION result = new WORKSTATION();
			// Must come first, since the next call does nothing without a manager.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Once the flags are pulled in, the getters start routing unloaded slots to the
			// manager.
			result.OpenAccessEnhancedReplaceFlags();
			// Sets _rECORD_NO directly, so the key is readable right away without waiting for the
			// other slots to load.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// Runtime factory without an id. It attaches the manager and pulls flags, but leaves
		/// RECORD_NO at its default 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			WORKSTATION result = new WORKSTATION();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
    }
}
