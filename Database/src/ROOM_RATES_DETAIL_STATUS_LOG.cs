/*
 * Maps one row of the ROOM_RATES_DETAIL_STATUS_LOG table to an object that Telerik OpenAccess can
 * load, track and save, keyed by the int LOG_RECORD_NO. Each of the twenty columns is held in a
 * private field and reached through a public property and a static Get/Set pair that share one
 * slot number. While a state manager is attached and the flags are nonzero, reads of unloaded
 * slots and all writes go through that manager rather than the field, with the key handled more
 * simply. The runtime pushes stored values in through OpenAccessEnhancedReplaceField and pulls
 * them out through OpenAccessEnhancedProvideField, both switched on the same slots. The static
 * constructor registers the slot table, the IntIdentity id type and a factory, and a managed
 * instance is built by attaching the manager, reading its flags and then copying the key from an
 * object id.
 */
namespace Database
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;



	/// <summary>
	/// Persistent record of one logged change to a room rate's daily status. Each mapped column has
	/// a backing field, a property that routes through the state manager once the object is
	/// managed, and a fixed slot number from 0 to 19. The slot order is the alphabetical order of
	/// the backing field names, not the order the properties appear in. Adding, removing or
	/// renaming a field shifts every later slot, so the property indexes, the static Get/Set
	/// helpers, both switch statements and the registry array in the static constructor must all
	/// change together.
	/// </summary>
	[Telerik.OpenAccess.TableAttribute("ROOM_RATES_DETAIL_STATUS_LOG")]
	[Telerik.OpenAccess.CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
	public class ROOM_RATES_DETAIL_STATUS_LOG : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		
		
		#region Attributes
		
		/// <summary>
		/// Slot 19, the highest. The fields are declared in descending name order, so the last
		/// field in this list is slot 0 and each field above it is one slot higher. Null here means
		/// the column is null or, on an unmanaged object, that nothing has been assigned yet.
		/// </summary>
		private System.Nullable<int> _uPDATEBY;

		/// <summary>
		/// Slot 18, read and written as THIS_STATUS. It is a short because the column is SMALLINT,
		/// so callers holding an int must cast, and a value outside the short range cannot be
		/// stored.
		/// </summary>
		private System.Nullable<short> _tHISSTATUS; 

		/// <summary>
		/// Slot 17. Only the date part is meaningful for this DATE column.
		/// </summary>
		private System.Nullable<System.DateTime> _tHISDATE; 

		/// <summary>
		/// Slot 16, the RR_RECORD_NO column.
		/// </summary>
		private System.Nullable<int> _rRRECORDNO; 

		/// <summary>
		/// Slot 15, the RG_RECORD_NO column.
		/// </summary>
		private System.Nullable<int> _rGRECORDNO; 

		/// <summary>
		/// Slot 14. It sorts after _rEPUPDATEDATE because the names first differ at T versus D.
		/// </summary>
		private System.Nullable<System.DateTime> _rEPUPDATETIME; 

		/// <summary>
		/// Slot 13, one below its TIME partner at slot 14.
		/// </summary>
		private System.Nullable<System.DateTime> _rEPUPDATEDATE; 

		/// <summary>
		/// Slot 12. "_rECORDNO" sorts before "_rEPUPDATE..." because C comes before P, so it takes
		/// the lowest of the five slots whose names begin with _r.
		/// </summary>
		private System.Nullable<int> _rECORDNO; 

		/// <summary>
		/// Slot 11, the last of the four fields whose names begin with _m.
		/// </summary>
		private System.Nullable<int> _mRDRECORDNO; 

		private System.Nullable<int> _mINLOS; 

		/// <summary>
		/// Slot 8, a short for the SMALLINT column.
		/// </summary>
		private System.Nullable<short> _mAXIMUMRESERVATIONS; 

		/// <summary>
		/// Slot 9, an int even though the column it pairs with in name, MIN_LOS, uses the same
		/// type.
		/// </summary>
		private System.Nullable<int> _mAXLOS; 

		/// <summary>
		/// Slot 7, the only string field. Null is allowed and is the default for a new object.
		/// </summary>
		private string _lOGTYPE; 

		private System.Nullable<System.DateTime> _lOGTIME; 

		/// <summary>
		/// Slot 5 and the identity key. It is a plain int, so a new object holds 0 until the key is
		/// set or copied from an object id.
		/// </summary>
		private int _lOGRECORDNO; 

		/// <summary>
		/// Slot 4, the lowest of the four fields whose names begin with _l.
		/// </summary>
		private System.Nullable<System.DateTime> _lOGDATE; 

		/// <summary>
		/// Slot 3, the only field whose name begins with _g.
		/// </summary>
		private System.Nullable<int> _gHRECORDNO; 

		/// <summary>
		/// Slot 2. "_cN" sorts after both "_cL..." names, so the two CLOSED fields take slots 0 and
		/// 1.
		/// </summary>
		private System.Nullable<int> _cNRRECORDNO; 

		/// <summary>
		/// Slot 1. "_cLOSEDTOD" sorts after "_cLOSEDTOA", which places this field directly above
		/// slot 0.
		/// </summary>
		private System.Nullable<short> _cLOSEDTODEPARTURE; 

		/// <summary>
		/// Slot 0, the first entry in the registry array and the first case in both switches.
		/// </summary>
		private System.Nullable<short> _cLOSEDTOARRIVAL; 
		#endregion

		
		
		#region OpenAccess property definitions
		/// <summary>
		/// The StorageAttribute string must match the backing field name exactly. The registry in
		/// the static constructor looks up the same name with GetField, which returns null for a
		/// name that does not exist.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_uPDATEBY")]
		public virtual System.Nullable<int> UPDATE_BY
		{
			// The getter returns the manager's value only when three conditions all hold: the
			// flags are positive, a manager is attached, and slot 19 is not loaded. In every other
			// case it returns the field.
			get
			{ 
				// The getter checks "> 0" but the setter checks "!= 0". A negative flag value
				// reads the cached field directly, yet writes still go through the state manager.
				if (this.OpenAccessEnhancedFlags > 0) {
					// When the flags are positive but no manager is attached, the null test below
					// sends execution straight to the field read.
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// A field that is not yet loaded is fetched by the state manager, which may
					// query the database. The cached value is passed in as the fallback. The same
					// pattern repeats in every nullable property below with its own slot.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 19))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 19, this._uPDATEBY);
				}
				// When the slot is already loaded, the field holds the current value, because
				// OpenAccessEnhancedReplaceField stores loaded values there.
				return this._uPDATEBY;
			}

			set
			{
				// Once a state manager is attached, the write goes only to it and the return skips
				// the direct assignment. The manager then owns storing the value and marking the
				// slot dirty. Writing the field directly here would hide the change from
				// persistence.
				if (this.OpenAccessEnhancedFlags != 0) {
					// When the flags are nonzero but the manager is null, the inner block is
					// skipped and the value is written to the field as for an unmanaged object.
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						// The current field value is passed as the old value together with the new
						// one, and the field itself is not assigned on this path.
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 19, this._uPDATEBY, value);
						
						return;
					}
				}
				// Reached only when the object is not managed, for example a freshly built record
				// before it is added to a context.
				this._uPDATEBY = value;
			}
		}
		/// <summary>
		/// Slot 18 for the THIS_STATUS column. The accessors follow the same manager-or-field
		/// pattern as UPDATE_BY.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_tHISSTATUS")]
		[Telerik.OpenAccess.ColumnAttribute("THIS_STATUS", OpenAccessType=OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
		public virtual System.Nullable<short> THIS_STATUS
		{
			// The value comes from the manager for slot 18 when the flags are positive, a manager
			// is present and the slot is unloaded. Otherwise it comes from _tHISSTATUS.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 18))
						return sm.GetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 18, this._tHISSTATUS);
				}
				return this._tHISSTATUS;
			}

			set
			{
				// A write to slot 18 goes to the manager whenever the flags are nonzero and a
				// manager exists. Otherwise it lands in the field.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 18, this._tHISSTATUS, value);
						
						return;
					}
				}
				this._tHISSTATUS = value;
			}
		}
		/// <summary>
		/// This column holds only a DATE, the day whose status was changed.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_tHISDATE")]
		[Telerik.OpenAccess.ColumnAttribute("THIS_DATE", OpenAccessType=OpenAccessType.DbDate, IsNullable=true, Length=0, Scale=0, SqlType="DATE")]
		public virtual System.Nullable<System.DateTime> THIS_DATE
		{
			// Reads slot 17 through the manager only while the slot is unloaded on a managed
			// object with positive flags.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// The cached _tHISDATE is passed as the fallback, so on an unmanaged object
					// this branch is never reached and the cached value is returned below.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 17))
						return sm.GetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 17, this._tHISDATE);
				}
				return this._tHISDATE;
			}

			set
			{
				// A date written here on a managed object reaches slot 17 only through
				// SetNullableField. The field keeps its old value until the manager replaces it.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 17, this._tHISDATE, value);
						
						return;
					}
				}
				this._tHISDATE = value;
			}
		}
		/// <summary>
		/// Slot 16 for RR_RECORD_NO. The accessors follow the nullable int pattern, so assigning
		/// null is valid and stores a null column.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RR_RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_rRRECORDNO")]
		public virtual System.Nullable<int> RR_RECORD_NO
		{
			// The read path is the same as UPDATE_BY, but the slot number is 16.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 16))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 16, this._rRRECORDNO);
				}
				return this._rRRECORDNO;
			}

			set
			{
				// The write path is the same as UPDATE_BY, but the slot number is 16.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 16, this._rRRECORDNO, value);
						
						return;
					}
				}
				this._rRRECORDNO = value;
			}
		}
		/// <summary>
		/// Slot 15 for RG_RECORD_NO.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RG_RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_rGRECORDNO")]
		public virtual System.Nullable<int> RG_RECORD_NO
		{
			// The getter checks and loads slot 15 only when the flags are positive.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 15))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 15, this._rGRECORDNO);
				}
				return this._rGRECORDNO;
			}

			set
			{
				// The setter reports to the manager on slot 15 whenever the flags are nonzero and
				// a manager is attached.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 15, this._rGRECORDNO, value);
						
						return;
					}
				}
				this._rGRECORDNO = value;
			}
		}
		/// <summary>
		/// This column holds only a TIME, yet it is mapped to DateTime. Only the time-of-day part
		/// carries the stored value.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_rEPUPDATETIME")]
		[Telerik.OpenAccess.ColumnAttribute("REP_UPDATE_TIME", OpenAccessType=OpenAccessType.DbTime, IsNullable=true, Length=0, Scale=0, SqlType="TIME")]
		public virtual System.Nullable<System.DateTime> REP_UPDATE_TIME
		{
			// Slot 14. The time-of-day value travels through GetNullableField of DateTime like the
			// date columns. Only the column type differs.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// The unloaded check and the fetch both use slot 14. Using slot 13 here would
					// read REP_UPDATE_DATE instead.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 14))
						return sm.GetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 14, this._rEPUPDATETIME);
				}
				return this._rEPUPDATETIME;
			}

			set
			{
				// The write goes to slot 14 on a managed object. Unmanaged, the whole DateTime,
				// including its date part, is kept in the field.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 14, this._rEPUPDATETIME, value);
						
						return;
					}
				}
				this._rEPUPDATETIME = value;
			}
		}
		/// <summary>
		/// This column holds only a DATE. Any time-of-day part is not part of the stored value.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("REP_UPDATE_DATE", OpenAccessType=OpenAccessType.DbDate, IsNullable=true, Length=0, Scale=0, SqlType="DATE")]
		[Telerik.OpenAccess.StorageAttribute("_rEPUPDATEDATE")]
		public virtual System.Nullable<System.DateTime> REP_UPDATE_DATE
		{
			// Slot 13 for REP_UPDATE_DATE. On an unmanaged object the field keeps any time-of-day
			// part that was assigned, because nothing here strips it.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// The date fetch uses slot 13, one below the matching time column.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 13))
						return sm.GetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 13, this._rEPUPDATEDATE);
				}
				return this._rEPUPDATEDATE;
			}

			set
			{
				// The setter sends slot 13 writes to the manager under the usual nonzero-flags
				// rule.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 13, this._rEPUPDATEDATE, value);
						
						return;
					}
				}
				this._rEPUPDATEDATE = value;
			}
		}
		/// <summary>
		/// Slot 12 for RECORD_NO. This is a plain nullable column, not the key, and it uses the
		/// same manager routing as the other nullable columns.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_rECORDNO")]
		public virtual System.Nullable<int> RECORD_NO
		{
			// The unloaded-slot fetch for slot 12 runs only on a managed object with positive
			// flags.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 12))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 12, this._rECORDNO);
				}
				return this._rECORDNO;
			}

			set
			{
				// Writes to slot 12 follow the nonzero-flags rule.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 12, this._rECORDNO, value);
						
						return;
					}
				}
				this._rECORDNO = value;
			}
		}
		/// <summary>
		/// Slot 11 for MRD_RECORD_NO.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MRD_RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_mRDRECORDNO")]
		public virtual System.Nullable<int> MRD_RECORD_NO
		{
			// This reads slot 11 through the manager under the same three conditions as the other
			// getters.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 11))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 11, this._mRDRECORDNO);
				}
				return this._mRDRECORDNO;
			}

			set
			{
				// The setter routes slot 11 to the manager or, when unmanaged, to _mRDRECORDNO.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 11, this._mRDRECORDNO, value);
						
						return;
					}
				}
				this._mRDRECORDNO = value;
			}
		}
		/// <summary>
		/// Slot 10 for MIN_LOS. The code places no check on how its value relates to MAX_LOS, so
		/// any int or null is accepted.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MIN_LOS", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_mINLOS")]
		public virtual System.Nullable<int> MIN_LOS
		{
			// The getter for slot 10 follows the standard pattern.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 10))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 10, this._mINLOS);
				}
				return this._mINLOS;
			}

			set
			{
				// The setter for slot 10 follows the standard pattern, and either value, including
				// null, is accepted.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 10, this._mINLOS, value);
						
						return;
					}
				}
				this._mINLOS = value;
			}
		}
		/// <summary>
		/// Slot 8 comes before MAX_LOS at slot 9 because slots follow the backing field names
		/// alphabetically, and "_mAXIMUM..." sorts before "_mAXLOS". Do not renumber these by
		/// property order.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MAXIMUM_RESERVATIONS", OpenAccessType=OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_mAXIMUMRESERVATIONS")]
		public virtual System.Nullable<short> MAXIMUM_RESERVATIONS
		{
			// The getter uses slot 8. Each of the three uses of the slot in this property must
			// stay at 8.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// Slot 8, not 9. See the ordering note on the property.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 8))
						return sm.GetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 8, this._mAXIMUMRESERVATIONS);
				}
				return this._mAXIMUMRESERVATIONS;
			}

			set
			{
				// The write goes to slot 8. Changing it to 9 would mark MAX_LOS dirty instead of
				// MAXIMUM_RESERVATIONS.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 8, this._mAXIMUMRESERVATIONS, value);
						
						return;
					}
				}
				this._mAXIMUMRESERVATIONS = value;
			}
		}
		[Telerik.OpenAccess.ColumnAttribute("MAX_LOS", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_mAXLOS")]
		public virtual System.Nullable<int> MAX_LOS
		{
			// The getter fetches slot 9 with the int accessor, matching the field type.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// Slot 9 even though this property is declared after MAXIMUM_RESERVATIONS.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 9))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 9, this._mAXLOS);
				}
				return this._mAXLOS;
			}

			set
			{
				// The setter writes slot 9, the same slot used in OpenAccessEnhancedSet_mAXLOS and
				// in case 9 of both switches.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 9, this._mAXLOS, value);
						
						return;
					}
				}
				this._mAXLOS = value;
			}
		}
		/// <summary>
		/// The column is VARCHAR(20). Longer strings are not trimmed here, so the limit is left to
		/// the database or provider.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("LOG_TYPE", OpenAccessType=OpenAccessType.Varchar, IsNullable=true, Length=20, Scale=0, SqlType="VARCHAR")]
		[Telerik.OpenAccess.StorageAttribute("_lOGTYPE")]
		public virtual string LOG_TYPE
		{
			// String fields use the dedicated string accessors rather than the nullable generic
			// ones, because string is already a reference type.
			get
			{ 
				// A managed read of slot 7 returns the manager's string when the slot is unloaded.
				// A null result is passed through unchanged.
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 7))
						return sm.GetStringField(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 7, this._lOGTYPE);
				}
				return this._lOGTYPE;
			}

			set
			{
				// A null or over-length string is handed to the manager or stored as is. This
				// setter does not inspect the value.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetStringField(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 7, this._lOGTYPE, value);
						
						return;
					}
				}
				this._lOGTYPE = value;
			}
		}
		/// <summary>
		/// This column holds only a TIME. It pairs with LOG_DATE, which holds the date of the same
		/// log entry.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("LOG_TIME", OpenAccessType=OpenAccessType.DbTime, IsNullable=true, Length=0, Scale=0, SqlType="TIME")]
		[Telerik.OpenAccess.StorageAttribute("_lOGTIME")]
		public virtual System.Nullable<System.DateTime> LOG_TIME
		{
			// The getter reads slot 6, which pairs in meaning with LOG_DATE at slot 4.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 6))
						return sm.GetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 6, this._lOGTIME);
				}
				return this._lOGTIME;
			}

			set
			{
				// The setter writes slot 6 under the nonzero-flags rule.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 6, this._lOGTIME, value);
						
						return;
					}
				}
				this._lOGTIME = value;
			}
		}
		/// <summary>
		/// Primary key. Unlike the other properties, the getter never consults the state manager,
		/// so the key is always read from the field directly.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_lOGRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("LOG_RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsPrimaryKey=true, Length=0, Scale=0, SqlType="INTEGER")]
		public virtual int LOG_RECORD_NO
		{
			// Because this getter skips the flags and the manager, reading the key never triggers
			// a load, even on a hollow managed object.
			get
			{ 
					// On an object built by OpenAccessEnhancedNewInstance with an id, this already
					// holds the key copied from that id.
					return this._lOGRECORDNO;
			}

			// The setter ignores OpenAccessEnhancedFlags and routes through the state manager
			// whenever one is attached. A key change on a managed object therefore is always
			// reported; without a manager it is a plain field write.
			set
			{ 
				// The manager reference is read once into a local, so both branches act on the
				// same value.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The key uses SetField rather than SetNullableField because _lOGRECORDNO is a
					// non-nullable int. The slot is 5.
					sm.SetField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 5, this._lOGRECORDNO, value);
				} else {
					
					// This write happens only when no manager is attached, which is how a new
					// record gets its key before it is added.
					this._lOGRECORDNO = value;
				}
			}
		}
		/// <summary>
		/// This column holds only a DATE. It pairs with LOG_TIME for the time of the entry.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("LOG_DATE", OpenAccessType=OpenAccessType.DbDate, IsNullable=true, Length=0, Scale=0, SqlType="DATE")]
		[Telerik.OpenAccess.StorageAttribute("_lOGDATE")]
		public virtual System.Nullable<System.DateTime> LOG_DATE
		{
			// The getter reads slot 4, the date half of the log timestamp.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 4))
						return sm.GetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 4, this._lOGDATE);
				}
				return this._lOGDATE;
			}

			set
			{
				// The setter writes slot 4. An unmanaged object stores the full DateTime as given.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<System.DateTime>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 4, this._lOGDATE, value);
						
						return;
					}
				}
				this._lOGDATE = value;
			}
		}
		[Telerik.OpenAccess.StorageAttribute("_gHRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("GH_RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		public virtual System.Nullable<int> GH_RECORD_NO
		{
			// Slot 3 for GH_RECORD_NO.
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// This fetches slot 3 when it is unloaded on a managed object with positive
					// flags.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 3))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 3, this._gHRECORDNO);
				}
				return this._gHRECORDNO;
			}

			set
			{
				// The setter routes slot 3 under the nonzero-flags rule.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 3, this._gHRECORDNO, value);
						
						return;
					}
				}
				this._gHRECORDNO = value;
			}
		}
		/// <summary>
		/// Slot 2 for CNR_RECORD_NO.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_cNRRECORDNO")]
		[Telerik.OpenAccess.ColumnAttribute("CNR_RECORD_NO", OpenAccessType=OpenAccessType.Int32, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		public virtual System.Nullable<int> CNR_RECORD_NO
		{
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// This fetches slot 2 through the manager when it is unloaded.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 2))
						return sm.GetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 2, this._cNRRECORDNO);
				}
				return this._cNRRECORDNO;
			}

			set
			{
				// The setter routes slot 2 under the nonzero-flags rule.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<int>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 2, this._cNRRECORDNO, value);
						
						return;
					}
				}
				this._cNRRECORDNO = value;
			}
		}
		/// <summary>
		/// Slot 1 for CLOSED_TO_DEPARTURE, a short for the SMALLINT column.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_cLOSEDTODEPARTURE")]
		[Telerik.OpenAccess.ColumnAttribute("CLOSED_TO_DEPARTURE", OpenAccessType=OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
		public virtual System.Nullable<short> CLOSED_TO_DEPARTURE
		{
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// This fetches slot 1 with the short accessor when it is unloaded.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 1))
						return sm.GetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 1, this._cLOSEDTODEPARTURE);
				}
				return this._cLOSEDTODEPARTURE;
			}

			set
			{
				// The setter routes slot 1 under the nonzero-flags rule.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 1, this._cLOSEDTODEPARTURE, value);
						
						return;
					}
				}
				this._cLOSEDTODEPARTURE = value;
			}
		}
		/// <summary>
		/// Slot 0 for CLOSED_TO_ARRIVAL, the first managed slot.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("CLOSED_TO_ARRIVAL", OpenAccessType=OpenAccessType.Int16, IsNullable=true, Length=0, Scale=0, SqlType="SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_cLOSEDTOARRIVAL")]
		public virtual System.Nullable<short> CLOSED_TO_ARRIVAL
		{
			get
			{ 
				if (this.OpenAccessEnhancedFlags > 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					// Slot 0 is written without "+ 0", unlike the static helper for the same
					// field. Both resolve to the same slot.
					if (sm != null && !sm.IsLoaded(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount))
						return sm.GetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount, this._cLOSEDTOARRIVAL);
				}
				return this._cLOSEDTOARRIVAL;
			}

			set
			{
				// The setter also writes slot 0 as the bare inherited count, which equals slot 0
				// because that count is 0.
				if (this.OpenAccessEnhancedFlags != 0) {
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
					if (sm != null) {
						sm.SetNullableField<short>(this, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount, this._cLOSEDTOARRIVAL, value);
						
						return;
					}
				}
				this._cLOSEDTOARRIVAL = value;
			}
		}
		#endregion

		#region OpenAccess generated code - DO NOT MODIFY THIS REGION CONTENT - IF YOU DO CHANGES WILL BE LOST ON NEXT GENERATION
		#region Constructor
		/// <summary>
		/// The constructor leaves every field at its default: the nullable fields and LOG_TYPE are
		/// null, LOG_RECORD_NO is 0, the manager is null and the flags are 0. Until a manager is
		/// attached, every property therefore works on the fields directly.
		/// </summary>
		public ROOM_RATES_DETAIL_STATUS_LOG()
		{
		}
		#endregion

		#region Implementation
		/// <summary>
		/// Returns false when no state manager is attached. A detached or new-unmanaged object is
		/// reported as not persistent rather than throwing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return false;
			}
			// This delegates to the attached manager, which decides persistence for this instance.
			return sm.IsPersistent(this);
		}
		
		/// <summary>
		/// Returns false without a state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return false;
			}
			// This delegates to the attached manager for the transactional state of this instance.
			return sm.IsTransactional(this);
		}
		
		/// <summary>
		/// Returns false without a state manager, even for an object that has never been saved.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return false;
			}
			// The answer comes from the manager. A record that has been created but not attached
			// reports false here.
			return sm.IsNew(this);
		}
		
		/// <summary>
		/// Returns false without a state manager. The field is named by string, not by slot number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return false;
			}
			// The manager is given the field name string, so a misspelled name is passed on as is
			// and is not checked here.
			return sm.IsDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns false without a state manager, so an unmanaged object never reports itself as
		/// deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return false;
			}
			return sm.IsDeleted(this);
		}
		
		/// <summary>
		/// This is a silent no-op when the object is unmanaged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return;
			}
			// Marks the named field dirty through the manager. Unlike the property setters, this
			// passes no value.
			sm.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null when the object is not attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return null;
			}
			// Passes through whatever persistence manager the state manager reports for this
			// object.
			return sm.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Returns null when the object is not attached, even if LOG_RECORD_NO has been set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return null;
			}
			// The id comes from the manager, not from OpenAccessEnhancedNewObjectIdInstance.
			// Setting the key field alone does not make this return a value.
			return sm.GetObjectId(this);
		}
		
		/// <summary>
		/// Static accessors that the runtime uses instead of the virtual properties. Each uses the
		/// same slot as its property, and the two must stay in step.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_cLOSEDTOARRIVAL(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			// The owner is dereferenced with no null check, so a null owner throws
			// NullReferenceException. The same holds for every static accessor below.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 0))
					return sm.GetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 0, owner._cLOSEDTOARRIVAL);
			}
			return owner._cLOSEDTOARRIVAL;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cLOSEDTOARRIVAL(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<short> value)
		{
			// A static write follows the property setter exactly: it routes to the manager when
			// the flags are nonzero and a manager exists, and otherwise writes the field.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 0, owner._cLOSEDTOARRIVAL, value);
					
					return;
				}
			}
			owner._cLOSEDTOARRIVAL = value;
		}
		
		/// <summary>
		/// Static read of slot 1, identical in logic to the CLOSED_TO_DEPARTURE getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_cLOSEDTODEPARTURE(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 1))
					return sm.GetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 1, owner._cLOSEDTODEPARTURE);
			}
			return owner._cLOSEDTODEPARTURE;
		}
		
		/// <summary>
		/// Static write of slot 1, identical in logic to the CLOSED_TO_DEPARTURE setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cLOSEDTODEPARTURE(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 1, owner._cLOSEDTODEPARTURE, value);
					
					return;
				}
			}
			owner._cLOSEDTODEPARTURE = value;
		}
		
		/// <summary>
		/// Static read of slot 2 for CNR_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cNRRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 2))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 2, owner._cNRRECORDNO);
			}
			return owner._cNRRECORDNO;
		}
		
		/// <summary>
		/// Static write of slot 2 for CNR_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cNRRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 2, owner._cNRRECORDNO, value);
					
					return;
				}
			}
			owner._cNRRECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 3 for GH_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_gHRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 3))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 3, owner._gHRECORDNO);
			}
			return owner._gHRECORDNO;
		}
		
		/// <summary>
		/// Static write of slot 3 for GH_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gHRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 3, owner._gHRECORDNO, value);
					
					return;
				}
			}
			owner._gHRECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 4 for LOG_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lOGDATE(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 4))
					return sm.GetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 4, owner._lOGDATE);
			}
			return owner._lOGDATE;
		}
		
		/// <summary>
		/// Static write of slot 4 for LOG_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lOGDATE(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 4, owner._lOGDATE, value);
					
					return;
				}
			}
			owner._lOGDATE = value;
		}
		
		/// <summary>
		/// Like the property, this reads the key field directly with no load check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_lOGRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			// Reads the field even when a manager is attached and the flags are positive, matching
			// the instance getter.
			return owner._lOGRECORDNO;
		}
		
		/// <summary>
		/// Like the property setter, this ignores the flags and routes through any attached state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lOGRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, int value)
		{
			// The flags are not consulted, so a manager attached before
			// OpenAccessEnhancedReplaceFlags has run still receives the key write.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 5, owner._lOGRECORDNO, value);
				
				return;
			}
			owner._lOGRECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 6 for LOG_TIME.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lOGTIME(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 6))
					return sm.GetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 6, owner._lOGTIME);
			}
			return owner._lOGTIME;
		}
		
		/// <summary>
		/// Static write of slot 6 for LOG_TIME.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lOGTIME(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 6, owner._lOGTIME, value);
					
					return;
				}
			}
			owner._lOGTIME = value;
		}
		
		/// <summary>
		/// Static read of slot 7. Like the property, it uses the string accessor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_lOGTYPE(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 7))
					return sm.GetStringField(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 7, owner._lOGTYPE);
			}
			return owner._lOGTYPE;
		}
		
		/// <summary>
		/// Static write of slot 7 with the string accessor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_lOGTYPE(ROOM_RATES_DETAIL_STATUS_LOG owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetStringField(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 7, owner._lOGTYPE, value);
					
					return;
				}
			}
			owner._lOGTYPE = value;
		}
		
		/// <summary>
		/// Static read of slot 8. This helper and the property must both keep slot 8.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_mAXIMUMRESERVATIONS(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 8))
					return sm.GetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 8, owner._mAXIMUMRESERVATIONS);
			}
			return owner._mAXIMUMRESERVATIONS;
		}
		
		/// <summary>
		/// Static write of slot 8 for MAXIMUM_RESERVATIONS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mAXIMUMRESERVATIONS(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 8, owner._mAXIMUMRESERVATIONS, value);
					
					return;
				}
			}
			owner._mAXIMUMRESERVATIONS = value;
		}
		
		/// <summary>
		/// Static read of slot 9 for MAX_LOS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_mAXLOS(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 9))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 9, owner._mAXLOS);
			}
			return owner._mAXLOS;
		}
		
		/// <summary>
		/// Static write of slot 9 for MAX_LOS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mAXLOS(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 9, owner._mAXLOS, value);
					
					return;
				}
			}
			owner._mAXLOS = value;
		}
		
		/// <summary>
		/// Static read of slot 10 for MIN_LOS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_mINLOS(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 10))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 10, owner._mINLOS);
			}
			return owner._mINLOS;
		}
		
		/// <summary>
		/// Static write of slot 10 for MIN_LOS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mINLOS(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 10, owner._mINLOS, value);
					
					return;
				}
			}
			owner._mINLOS = value;
		}
		
		/// <summary>
		/// Static read of slot 11 for MRD_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_mRDRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 11))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 11, owner._mRDRECORDNO);
			}
			return owner._mRDRECORDNO;
		}
		
		/// <summary>
		/// Static write of slot 11 for MRD_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mRDRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 11, owner._mRDRECORDNO, value);
					
					return;
				}
			}
			owner._mRDRECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 12 for RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_rECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 12))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 12, owner._rECORDNO);
			}
			return owner._rECORDNO;
		}
		
		/// <summary>
		/// Static write of slot 12 for RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 12, owner._rECORDNO, value);
					
					return;
				}
			}
			owner._rECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 13 for REP_UPDATE_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rEPUPDATEDATE(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 13))
					return sm.GetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 13, owner._rEPUPDATEDATE);
			}
			return owner._rEPUPDATEDATE;
		}
		
		/// <summary>
		/// Static write of slot 13 for REP_UPDATE_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPUPDATEDATE(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 13, owner._rEPUPDATEDATE, value);
					
					return;
				}
			}
			owner._rEPUPDATEDATE = value;
		}
		
		/// <summary>
		/// Static read of slot 14 for REP_UPDATE_TIME.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rEPUPDATETIME(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 14))
					return sm.GetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 14, owner._rEPUPDATETIME);
			}
			return owner._rEPUPDATETIME;
		}
		
		/// <summary>
		/// Static write of slot 14 for REP_UPDATE_TIME.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPUPDATETIME(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 14, owner._rEPUPDATETIME, value);
					
					return;
				}
			}
			owner._rEPUPDATETIME = value;
		}
		
		/// <summary>
		/// Static read of slot 15 for RG_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_rGRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 15))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 15, owner._rGRECORDNO);
			}
			return owner._rGRECORDNO;
		}
		
		/// <summary>
		/// Static write of slot 15 for RG_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rGRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 15, owner._rGRECORDNO, value);
					
					return;
				}
			}
			owner._rGRECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 16 for RR_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_rRRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 16))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 16, owner._rRRECORDNO);
			}
			return owner._rRRECORDNO;
		}
		
		/// <summary>
		/// Static write of slot 16 for RR_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rRRECORDNO(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 16, owner._rRRECORDNO, value);
					
					return;
				}
			}
			owner._rRRECORDNO = value;
		}
		
		/// <summary>
		/// Static read of slot 17 for THIS_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_tHISDATE(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 17))
					return sm.GetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 17, owner._tHISDATE);
			}
			return owner._tHISDATE;
		}
		
		/// <summary>
		/// Static write of slot 17 for THIS_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tHISDATE(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<System.DateTime>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 17, owner._tHISDATE, value);
					
					return;
				}
			}
			owner._tHISDATE = value;
		}
		
		/// <summary>
		/// Static read of slot 18 for THIS_STATUS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_tHISSTATUS(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 18))
					return sm.GetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 18, owner._tHISSTATUS);
			}
			return owner._tHISSTATUS;
		}
		
		/// <summary>
		/// Static write of slot 18 for THIS_STATUS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tHISSTATUS(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<short>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 18, owner._tHISSTATUS, value);
					
					return;
				}
			}
			owner._tHISSTATUS = value;
		}
		
		/// <summary>
		/// Static read of slot 19, the last slot, for UPDATE_BY.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_uPDATEBY(ROOM_RATES_DETAIL_STATUS_LOG owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null && !sm.IsLoaded(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 19))
					return sm.GetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 19, owner._uPDATEBY);
			}
			return owner._uPDATEBY;
		}
		
		/// <summary>
		/// Static write of slot 19 for UPDATE_BY.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATEBY(ROOM_RATES_DETAIL_STATUS_LOG owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.SetNullableField<int>(owner, ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount + 19, owner._uPDATEBY, value);
					
					return;
				}
			}
			owner._uPDATEBY = value;
		}
		
		/// <summary>
		/// When a manager is already attached, the current one decides the replacement through
		/// ReplacingStateManager, and the result may differ from the argument. Only an unmanaged
		/// object takes the argument directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// The field is read twice here, so the old manager both decides and is replaced by
			// what it returns.
			if (this.OpenAccessEnhancedStateManager != null)
			{
				// Passing null while a manager is attached still goes through
				// ReplacingStateManager. The current manager decides whether the object becomes
				// unmanaged.
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			} else {
				// For a fresh object this is the first assignment. The flags are still 0 until
				// OpenAccessEnhancedReplaceFlags runs.
				this.OpenAccessEnhancedStateManager = stateManager;
			}
		}
		
		/// <summary>
		/// Called by the runtime to load field values. Rebasing by the inherited count makes
		/// fieldNumber a local slot from 0 to 19.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The manager is used in every case without a null check, so this may only run while a
			// manager is attached. With no manager, any valid slot throws NullReferenceException.
			// Example: fieldNumber 8 gives 8 - 0 = 8 and loads _mAXIMUMRESERVATIONS.
			switch (fieldNumber - ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Each case assigns the field directly, not through the property, so loading a
					// value never reports a change back to the manager.
					this._cLOSEDTOARRIVAL = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 1:
					this._cLOSEDTODEPARTURE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 2:
					this._cNRRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 3:
					this._gHRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 4:
					// DateTime slots 4, 6, 13, 14 and 17 all use the nullable DateTime accessor,
					// whether the column is DATE or TIME.
					this._lOGDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 5:
					// The key slot uses the non-nullable accessor because the field is a plain
					// int.
					this._lOGRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 6:
					this._lOGTIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 7:
					// Slot 7 uses the string accessor because LOG_TYPE is a reference type.
					this._lOGTYPE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 8:
					this._mAXIMUMRESERVATIONS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 9:
					this._mAXLOS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 10:
					this._mINLOS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 11:
					this._mRDRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 12:
					this._rECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 13:
					this._rEPUPDATEDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 14:
					this._rEPUPDATETIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 15:
					this._rGRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 16:
					this._rRRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 17:
					this._tHISDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 18:
					this._tHISSTATUS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 19:
					this._uPDATEBY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				// Any slot outside 0 to 19 throws. The "slot=-1" in the message is fixed text and
				// does not report the actual number.
				default:
					// This is also reached for negative or too-large numbers, for example
					// fieldNumber 20, since no case covers them.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The mirror of OpenAccessEnhancedReplaceField. The runtime reads the raw field values
		/// through it, bypassing the load checks in the properties. The case numbers must match
		/// exactly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Like ReplaceField, this needs an attached manager, because it calls the manager in
			// every valid case.
			switch (fieldNumber - ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Passes the raw field with no load check, so an unloaded slot is reported
					// with whatever the field holds.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cLOSEDTOARRIVAL);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cLOSEDTODEPARTURE);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cNRRECORDNO);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._gHRECORDNO);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._lOGDATE);
					break;
				case 5:
					// The key is handed over with the non-nullable accessor, mirroring case 5 of
					// ReplaceField.
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._lOGRECORDNO);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._lOGTIME);
					break;
				case 7:
					// A null LOG_TYPE is passed as null.
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lOGTYPE);
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mAXIMUMRESERVATIONS);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mAXLOS);
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mINLOS);
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mRDRECORDNO);
					break;
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rECORDNO);
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEPUPDATEDATE);
					break;
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEPUPDATETIME);
					break;
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rGRECORDNO);
					break;
				case 16:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rRRECORDNO);
					break;
				case 17:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._tHISDATE);
					break;
				case 18:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tHISSTATUS);
					break;
				case 19:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATEBY);
					break;
				// Any slot outside 0 to 19 throws. The "slot=-1" in the message is fixed text and
				// does not report the actual number.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets the state manager finish loading or detaching before serialization. The manager and
		/// flags fields are NonSerialized, so they do not travel with the object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Unmanaged objects serialize as they are, without a call to the manager.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			if (sm == null)
			{
				return;
			}
			sm.PreSerialize(this);
		}
		
		/// <summary>
		/// Without a manager, the flags keep their current value; for a new object that value is 0,
		/// which makes the properties use the fields directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			// The flags value comes entirely from the manager. A positive value turns on the load
			// checks in the getters, and any nonzero value turns on routing in the setters.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// The slots are processed in array order. A null array throws and an empty array does
		/// nothing. One invalid slot throws after the earlier slots have already been replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// No slot is checked before the call. Validation happens only in the switch of
			// OpenAccessEnhancedReplaceField.
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				int slot = fieldNumbers[i];
				// Each slot is replaced one at a time, so slots before a failing one stay
				// replaced.
				OpenAccessEnhancedReplaceField(slot);
			}
		}

		/// <summary>
		/// The slots are processed in array order with the same null, empty and invalid-slot
		/// behavior as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Order and failure handling match OpenAccessEnhancedReplaceFields, and slots provided
			// before a failure stay provided.
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				int slot = fieldNumbers[i];
				OpenAccessEnhancedProvideField(slot);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// The factory returns a plain unmanaged instance with a null manager and zero flags.
			// Attaching a manager is left to the caller.
			return new global::Database.ROOM_RATES_DETAIL_STATUS_LOG();
		}
		
		/// <summary>
		/// Null means unmanaged. Every accessor falls back to the backing field in that case.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Zero means the properties bypass the state manager. The value is set only through
		/// OpenAccessEnhancedReplaceFlags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Set to 20 in the static constructor and used for the registry array size and the managed
		/// field count.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Added to every local slot number and subtracted in both switches. A nonzero value would
		/// shift all slot numbers by the same amount.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Registers the type with the runtime before any instance is used. Array index i must name
		/// the field the switches handle as case i. Index 5 is the only entry flagged as key and
		/// not nullable, which matches LOG_RECORD_NO being the IntIdentity key.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ROOM_RATES_DETAIL_STATUS_LOG()
		{
			// Twenty managed slots, 0 through 19. This must equal the number of cases in
			// OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
			OpenAccessEnhancedSlotCount = 20;
			// The array has one entry per slot. Every index from 0 to 19 is filled below, and an
			// index left unset would stay null.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// GetField with Instance and NonPublic finds the private backing field by name. A
			// misspelled name gives null here rather than throwing.
			infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_cLOSEDTOARRIVAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CLOSED_TO_ARRIVAL");
			infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_cLOSEDTODEPARTURE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CLOSED_TO_DEPARTURE");
			infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_cNRRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CNR_RECORD_NO");
			infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_gHRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "GH_RECORD_NO");
			infos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_lOGDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOG_DATE");
			// The only entry whose flag pattern differs from the others, matching the non-nullable
			// key field at slot 5.
			infos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_lOGRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "LOG_RECORD_NO");
			infos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_lOGTIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOG_TIME");
			infos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_lOGTYPE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOG_TYPE");
			infos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_mAXIMUMRESERVATIONS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MAXIMUM_RESERVATIONS");
			infos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_mAXLOS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MAX_LOS");
			infos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_mINLOS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MIN_LOS");
			infos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_mRDRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "MRD_RECORD_NO");
			infos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_rECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RECORD_NO");
			infos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_rEPUPDATEDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "REP_UPDATE_DATE");
			infos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_rEPUPDATETIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "REP_UPDATE_TIME");
			infos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_rGRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RG_RECORD_NO");
			infos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_rRRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RR_RECORD_NO");
			infos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_tHISDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "THIS_DATE");
			infos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_tHISSTATUS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "THIS_STATUS");
			// The last entry must be index 19 with the field that case 19 handles in both
			// switches.
			infos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_DETAIL_STATUS_LOG).GetField("_uPDATEBY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
			// There is no persistent base type, so OpenAccessEnhancedInheritedFieldCount is never
			// assigned and stays 0. Every "InheritedFieldCount + n" therefore resolves to slot n;
			// for example UPDATE_BY is 0 + 19 = 19.
			System.Type baseType = null;
			// Identity is a single int key. This is why copying key fields into an object id
			// throws, while copying from an id casts to IntIdentity.
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// The delegate lets the runtime build blank instances without reflection on the
			// constructor.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM_RATES_DETAIL_STATUS_LOG), idType, infos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Equals 20 + 0 = 20 here, since there is no persistent base type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Example: 20 + 0 = 20, so the runtime treats slots 0 to 19 as managed.
			int slots = OpenAccessEnhancedSlotCount + ROOM_RATES_DETAIL_STATUS_LOG.OpenAccessEnhancedInheritedFieldCount;
			return slots;
		}
		
		/// <summary>
		/// Always throws, because a single-field IntIdentity is filled from the key on creation,
		/// not copied afterwards.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// No field is touched before the exception, so the id is left unchanged.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Any id that is not an IntIdentity throws InvalidCastException at this cast.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// A null id casts to null without error, and the following getKey call then throws
			// NullReferenceException.
			Telerik.OpenAccess.RT.OID.IntIdentity castId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// The key is written to the field, not through LOG_RECORD_NO, so no SetField call
			// reaches the manager.
			this._lOGRECORDNO = castId.getKey();
		}
		
		/// <summary>
		/// Builds the id from the current key. An unset key yields an id of 0, the int default.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// The key is read from the field, so the id reflects the current in-memory value with
			// no load check.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.ROOM_RATES_DETAIL_STATUS_LOG), this._lOGRECORDNO);
		}
		
		/// <summary>
		/// The parsing of idString is left entirely to IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// The same type is passed as in the other overload, so both ids name this class.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.ROOM_RATES_DETAIL_STATUS_LOG), idString);
		}
		
		/// <summary>
		/// The order matters. The manager is attached first so that ReplaceFlags can read from it,
		/// and the key is copied last, straight into the field, so that setting it records no
		/// change.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The new object starts unmanaged with zero flags, so the ReplaceStateManager call
			// below takes its else branch.
			global::Database.ROOM_RATES_DETAIL_STATUS_LOG result = new global::Database.ROOM_RATES_DETAIL_STATUS_LOG();
			// Because the object has no manager yet, the given manager is attached directly.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// If stateManager was null, this returns at once and the flags stay 0.
			result.OpenAccessEnhancedReplaceFlags();
			// A non-IntIdentity id throws at this point, after the manager and flags are already
			// set.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// This is the same as the overload above but leaves the key at its default 0 for the
		/// caller or runtime to set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// The same construction as the overload above, without an id.
			global::Database.ROOM_RATES_DETAIL_STATUS_LOG result = new global::Database.ROOM_RATES_DETAIL_STATUS_LOG();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// With no key copied, LOG_RECORD_NO stays 0 after this returns.
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		#endregion
		#endregion
	}
}
