/*
 * Maps one row of the ROOM_RATES_DETAIL_STATUS table onto an object whose sixteen private fields
 * each back one column, with RECORD_NO as the integer primary key. Every public property forwards
 * to a static Get/Set pair. That pair either touches the field directly or goes through the
 * OpenAccess state manager held in OpenAccessEnhancedStateManager, depending on
 * OpenAccessEnhancedFlags. The manager moves values in and out by slot number through ReplaceField
 * and ProvideField. Those slot numbers must agree with the accessors and with the fieldInfos table
 * registered in the static constructor. Managed instances are built by NewInstance, which attaches
 * the manager before reading flags and copying the key.
 */
#pragma warning disable 1591

namespace Database
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;

	#region Classes

	#region ROOM_RATES_DETAIL_Status

	/// <summary>
	///  A persistent class for the status of room rate details.
	/// </summary>
	[Telerik.OpenAccess.TableAttribute(@"ROOM_RATES_DETAIL_STATUS")]
	[Telerik.OpenAccess.CacheStrategyAttribute(CacheStrategy.No)]
	public class ROOM_RATES_DETAIL_Status : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{	
		/// <summary>
		/// Raw storage for the sixteen mapped columns. While a manager is attached, a field that
		/// has not been loaded can still hold its default value here, so the static getters, not
		/// direct reads, are the way to obtain a current value.
		/// </summary>
		private int _rECORDNO;
		/// <summary>
		/// The Nullable fields match the columns declared IsNullable, so null stands for a NULL
		/// column value. The plain int and short fields read as 0 when never set and cannot hold
		/// NULL.
		/// </summary>
		private System.Nullable<int> _rRRECORDNO;
		private System.Nullable<int> _rGRECORDNO;
		private int _gHRECORDNO;
		private int _cNRRECORDNO;
		private int _mRDRECORDNO;
		/// <summary>
		/// THIS_DATE and both REP_UPDATE fields are held as DateTime?, although their columns are
		/// declared DATE or TIME.
		/// </summary>
		private System.Nullable<DateTime> _tHISDATE;
		private System.Nullable<int> _tHISSTATUS;
		private short _cLOSEDTOARRIVAL;
		private short _cLOSEDTODEPARTURE;
		private System.Nullable<short> _mAXIMUMRESERVATIONS;
		/// <summary>
		/// MIN_LOS and MAX_LOS are stored as given; nothing in this class compares one with the
		/// other or limits their range.
		/// </summary>
		private int _mINLOS;
		private int _mAXLOS;
		private System.Nullable<DateTime> _rEPUPDATEDATE;
		private System.Nullable<DateTime> _rEPUPDATETIME;
		private System.Nullable<int> _uPDATEBY;


		/// <summary>
		/// Leaves every field at its default and the state manager null, so the instance acts as a
		/// plain object until a manager is attached. The registered factory and both NewInstance
		/// overloads create objects through this constructor.
		/// </summary>
		public ROOM_RATES_DETAIL_Status()
		{
		}
		
		/// <summary>
		/// Indicates if the instance is persistent.
		/// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
		    // With no state manager the object counts as transient, so this and the sibling checks
		    // below return false (or null for the two getters) instead of throwing. A freshly
		    // constructed object therefore reports not persistent, not new, not dirty and not
		    // deleted.
		    if (this.OpenAccessEnhancedStateManager == null)
                return false;
		    return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Indicates if the instance is connected to an ObjectScope.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            // Only the manager can report transactional state; a detached or never-attached
            // instance always gives false here.
            if (this.OpenAccessEnhancedStateManager == null)
               return false;
           return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Indicates if the instance is new and not yet persisted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            // An object never handed to a manager also gives false, so false here does not by
            // itself mean the row already exists in the database.
            if (this.OpenAccessEnhancedStateManager == null)
               return false;
           return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// Indicates if the specified fields are in dirty state.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
			// fieldName is passed to the manager unchanged, and the manager decides which names it
			// accepts; without a manager every name, including null, yields false.
			if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Indicates if the instance is deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
			// Deleted state exists only while a manager tracks the object; without one this
			// returns false whatever has happened to the row.
			if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Makes the specified field dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
			// Does nothing when no manager is attached, so marking a field dirty on a transient
			// object is not recorded anywhere.
			if (this.OpenAccessEnhancedStateManager == null)
                 return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns the PersistenceManager that is managing this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null rather than throwing for an unattached object, so callers must check
            // for null before using the result.
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns the Object Id associated with this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // The identity comes from the manager, so an unattached object gets null here even
            // when RECORD_NO already holds a value. OpenAccessEnhancedNewObjectIdInstance builds
            // an id straight from the field instead.
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

		/// <summary>
		/// The value of the CLOSED_TO_ARRIVAL property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("CLOSED_TO_ARRIVAL", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = @"SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_cLOSEDTOARRIVAL")]
		public virtual short CLOSED_TO_ARRIVAL
		{
			// Reads go through the static accessor so that an unloaded value for slot 0 can be
			// fetched through the state manager on first access.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_cLOSEDTOARRIVAL(this);
			}
			set
			{
				// Writes go through the static setter so that an attached manager is handed both
				// the old and the new value for slot 0.
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_cLOSEDTOARRIVAL(this, value);
			}
		}

		/// <summary>
		/// The value of the CLOSED_TO_DEPARTURE property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("CLOSED_TO_DEPARTURE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = @"SMALLINT")]
		[Telerik.OpenAccess.StorageAttribute("_cLOSEDTODEPARTURE")]
		public virtual short CLOSED_TO_DEPARTURE
		{
			// CLOSED_TO_DEPARTURE uses slot 1 and, like CLOSED_TO_ARRIVAL, is a non-nullable short
			// mapped to a SMALLINT column.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_cLOSEDTODEPARTURE(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_cLOSEDTODEPARTURE(this, value);
			}
		}

		/// <summary>
		/// The value of the CNR_RECORD_NO property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("CNR_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_cNRRECORDNO")]
		public virtual int CNR_RECORD_NO
		{
			// CNR_RECORD_NO uses slot 2. As a plain int it cannot represent a NULL column value,
			// and it reads as 0 until set or loaded.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_cNRRECORDNO(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_cNRRECORDNO(this, value);
			}
		}

		/// <summary>
		/// The value of the GH_RECORD_NO property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("GH_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_gHRECORDNO")]
		public virtual int GH_RECORD_NO
		{
			// GH_RECORD_NO uses slot 3 and follows the same non-nullable int pattern as
			// CNR_RECORD_NO.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_gHRECORDNO(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_gHRECORDNO(this, value);
			}
		}

		/// <summary>
		/// The value of the MAXIMUM_RESERVATIONS property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MAXIMUM_RESERVATIONS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = @"SMALLINT", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_mAXIMUMRESERVATIONS")]
		public virtual System.Nullable<short> MAXIMUM_RESERVATIONS
		{
			// MAXIMUM_RESERVATIONS uses slot 4. It is a nullable short read through
			// GetNullableField, so null passes through the accessors unchanged.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_mAXIMUMRESERVATIONS(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_mAXIMUMRESERVATIONS(this, value);
			}
		}

		/// <summary>
		/// The value of the MAX_LOS property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MAX_LOS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_mAXLOS")]
		public virtual int MAX_LOS
		{
			// MAX_LOS uses slot 5. Its slot comes before MIN_LOS, slot 6, because slots follow
			// field-name order, not the order of declaration.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_mAXLOS(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_mAXLOS(this, value);
			}
		}

		/// <summary>
		/// The value of the MIN_LOS property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MIN_LOS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_mINLOS")]
		public virtual int MIN_LOS
		{
			// MIN_LOS uses slot 6; like MAX_LOS it is a non-nullable INTEGER column.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_mINLOS(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_mINLOS(this, value);
			}
		}

		/// <summary>
		/// The value of the MRD_RECORD_NO property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("MRD_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER")]
		[Telerik.OpenAccess.StorageAttribute("_mRDRECORDNO")]
		public virtual int MRD_RECORD_NO
		{
			// MRD_RECORD_NO uses slot 7, the last non-nullable int before the key slot.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_mRDRECORDNO(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_mRDRECORDNO(this, value);
			}
		}
		
		/// <summary>
		/// The value of the RECORD_NO property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER", IsPrimaryKey = true)]
		[Telerik.OpenAccess.StorageAttribute("_rECORDNO")]
		public virtual int RECORD_NO
		{
			// RECORD_NO is the primary key. Its getter skips the state manager entirely (see
			// OpenAccessEnhancedGet_rECORDNO), so it always returns the in-memory field.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_rECORDNO(this);
			}
			set
			{
				// Setting the key goes to the manager whenever one is attached, whatever the flags
				// hold.
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_rECORDNO(this, value);
			}
		}

		/// <summary>
		/// The value of the REP_UPDATE_DATE property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("REP_UPDATE_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, Length = 0, Scale = 0, SqlType = @"DATE", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_rEPUPDATEDATE")]
		public virtual System.Nullable<DateTime> REP_UPDATE_DATE
		{
			// REP_UPDATE_DATE (slot 9) and REP_UPDATE_TIME (slot 10) are separate columns and
			// separate fields, so setting one never changes the other.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_rEPUPDATEDATE(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_rEPUPDATEDATE(this, value);
			}
		}

		/// <summary>
		/// The value of the REP_UPDATE_TIME property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("REP_UPDATE_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, Length = 0, Scale = 0, SqlType = @"TIME", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_rEPUPDATETIME")]
		public virtual System.Nullable<DateTime> REP_UPDATE_TIME
		{
			// Although mapped to a TIME column, the value is typed DateTime? and read through
			// GetNullableField<DateTime> for slot 10.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_rEPUPDATETIME(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_rEPUPDATETIME(this, value);
			}
		}

		/// <summary>
		/// The value of the RG_RECORD_NO property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RG_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_rGRECORDNO")]
		public virtual System.Nullable<int> RG_RECORD_NO
		{
			// RG_RECORD_NO uses slot 11 and is nullable, so null is a valid value here, unlike the
			// other record-number fields CNR, GH and MRD.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_rGRECORDNO(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_rGRECORDNO(this, value);
			}
		}

		/// <summary>
		/// The value of the RR_RECORD_NO property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RR_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_rRRECORDNO")]
		public virtual System.Nullable<int> RR_RECORD_NO
		{
			// RR_RECORD_NO uses slot 12 and, like RG_RECORD_NO, accepts null.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_rRRECORDNO(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_rRRECORDNO(this, value);
			}
		}

		/// <summary>
		/// The value of the THIS_DATE property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("THIS_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, Length = 0, Scale = 0, SqlType = @"DATE", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_tHISDATE")]
		public virtual System.Nullable<DateTime> THIS_DATE
		{
			// THIS_DATE uses slot 13; null is allowed because its DATE column is nullable.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_tHISDATE(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_tHISDATE(this, value);
			}
		}

		/// <summary>
		/// The value of the THIS_STATUS property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("THIS_STATUS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_tHISSTATUS")]
		public virtual System.Nullable<int> THIS_STATUS
		{
			// THIS_STATUS uses slot 14 and is a nullable int; nothing in this class limits which
			// integers it may hold.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_tHISSTATUS(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_tHISSTATUS(this, value);
			}
		}

		/// <summary>
		/// The value of the UPDATE_BY property.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = @"INTEGER", IsNullable = true)]
		[Telerik.OpenAccess.StorageAttribute("_uPDATEBY")]
		public virtual System.Nullable<int> UPDATE_BY
		{
			// UPDATE_BY uses slot 15, the highest slot, and is a nullable int.
			get
			{
				return ROOM_RATES_DETAIL_Status.OpenAccessEnhancedGet_uPDATEBY(this);
			}
			set
			{
				ROOM_RATES_DETAIL_Status.OpenAccessEnhancedSet_uPDATEBY(this, value);
			}
		}

		#region IPersistenceCapable implementation

		/// <summary>
		/// NonSerialized, so a deserialized copy comes back with a null manager and flags of 0, and
		/// its accessors then read and write the fields directly.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// If a manager is already attached, that manager decides what replaces it through
		/// ReplacingStateManager, so switching or detaching goes through the old manager. Only the
		/// first attach stores the argument directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
			    this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
			    this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Set only from the manager through OpenAccessEnhancedReplaceFlags. A value of 0 makes
		/// every non-key getter and setter use the raw field. A positive value makes getters check
		/// IsLoaded, and any non-zero value sends setters to the manager when one is present.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// No persistent base class adds fields, so this offset is 0 and absolute slots equal local
		/// case numbers. For example, MIN_LOS is slot 6 + 0 = 6 in its accessors, in both switches
		/// and in fieldInfos.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0 + 0;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 16;

		/// <summary>
		/// Called by the manager to push one value into a field, taking the value from
		/// ReplacingField for the given slot. Slots follow the fieldInfos order, which is
		/// alphabetical by field name. Adding or reordering a field therefore means renumbering
		/// here, in ProvideField, in every accessor and in that table together.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns an absolute slot into this class's local
			// index; with the count at 0, fieldNumber 4 selects _mAXIMUMRESERVATIONS.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._cLOSEDTOARRIVAL = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				case 1:
					this._cLOSEDTODEPARTURE = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				case 2:
					this._cNRRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					this._gHRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 4:
					// Nullable fields use the ReplacingNullableField variant, matching the
					// Nullable<T> type of the field; plain fields use ReplacingField.
					this._mAXIMUMRESERVATIONS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 5:
					this._mAXLOS = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 6:
					this._mINLOS = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 7:
					this._mRDRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 8:
					// The key field is replaced here like any other, so the manager can set
					// RECORD_NO even though the key's public getter never consults the manager.
					this._rECORDNO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 9:
					this._rEPUPDATEDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
					break;
				case 10:
					this._rEPUPDATETIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
					break;
				case 11:
					this._rGRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 12:
					this._rRRECORDNO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 13:
					this._tHISDATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
					break;
				case 14:
					this._tHISSTATUS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 15:
					this._uPDATEBY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				// Any slot outside 0 to 15, such as 16 or a negative number, ends in
				// MemberAccessException, and no field is changed.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Works in the opposite direction to ReplaceField: it hands the current raw value of one
		/// field to the manager through ProvidedField. It reads the field directly rather than
		/// through the getter, so no IsLoaded or GetField call happens.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._cLOSEDTOARRIVAL);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._cLOSEDTODEPARTURE);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cNRRECORDNO);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._gHRECORDNO);
					break;
				case 4:
					// Nullable fields are provided through ProvidedNullableField with their
					// underlying type, here short for slot 4.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mAXIMUMRESERVATIONS);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mAXLOS);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mINLOS);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mRDRECORDNO);
					break;
				case 8:
					// The key is provided from the raw field like the others, so the manager sees
					// the same value the RECORD_NO getter returns.
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORDNO);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._rEPUPDATEDATE);
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._rEPUPDATETIME);
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rGRECORDNO);
					break;
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rRRECORDNO);
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, this._tHISDATE);
					break;
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._tHISSTATUS);
					break;
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATEBY);
					break;
				// Accepts the same range of 0 to 15 as ReplaceField; an out-of-range slot throws
				// MemberAccessException.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Gives an attached manager a call before the object is serialized. With no manager it
		/// returns at once, which fits the NonSerialized state fields above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Getter pattern shared by all fifteen non-key fields. Only when flags are positive and a
		/// manager is attached does it ask IsLoaded for the slot. If the slot is not loaded, it
		/// returns GetField's result and passes the current raw value along. In every other case
		/// the raw field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_cLOSEDTOARRIVAL(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 0 plus the inherited offset; the same number must appear in the setter
					// and in case 0 of ReplaceField and ProvideField.
					int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
					// A loaded slot skips the GetField call and returns the field as it stands.
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<short>(owner, slot, owner._cLOSEDTOARRIVAL);
				}
			}
			return owner._cLOSEDTOARRIVAL;
		}
		
		/// <summary>
		/// Setter pattern shared by all fifteen non-key fields. With flags at 0, or with no
		/// manager, the value is written straight to the field. Otherwise SetField receives the
		/// slot, the old field value and the new value, and this branch does not assign the field
		/// itself.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cLOSEDTOARRIVAL(ROOM_RATES_DETAIL_Status owner, short value)
		{
			// Flags at 0 is the state of a newly constructed or deserialized object, so no manager
			// lookup happens for such objects.
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._cLOSEDTOARRIVAL = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				// A non-zero flag value with no manager attached still falls back to a direct
				// write, so the value lands in the field.
				if (sm == null)
					owner._cLOSEDTOARRIVAL = value;
				else
					sm.SetField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cLOSEDTOARRIVAL, value);
			}
		}

		/// <summary>
		/// Same load check as slot 0, applied to CLOSED_TO_DEPARTURE in slot 1 with the short type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_cLOSEDTODEPARTURE(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<short>(owner, slot, owner._cLOSEDTODEPARTURE);
				}
			}
			return owner._cLOSEDTODEPARTURE;
		}
		
		/// <summary>
		/// Same flag and manager routing as the CLOSED_TO_ARRIVAL setter, passing slot 1 and the
		/// old value to SetField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cLOSEDTODEPARTURE(ROOM_RATES_DETAIL_Status owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._cLOSEDTODEPARTURE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._cLOSEDTODEPARTURE = value;
				else
					sm.SetField<short>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cLOSEDTODEPARTURE, value);
			}
		}

		/// <summary>
		/// Slot 2 uses GetField&lt;int&gt;, since CNR_RECORD_NO is a plain int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cNRRECORDNO(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<int>(owner, slot, owner._cNRRECORDNO);
				}
			}
			return owner._cNRRECORDNO;
		}
		
		/// <summary>
		/// Routes writes to slot 2; a manager receives the old and new int values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cNRRECORDNO(ROOM_RATES_DETAIL_Status owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._cNRRECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._cNRRECORDNO = value;
				else
					sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cNRRECORDNO, value);
			}
		}

		/// <summary>
		/// Slot 3 getter for GH_RECORD_NO, with the same load check as the other int fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_gHRECORDNO(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<int>(owner, slot, owner._gHRECORDNO);
				}
			}
			return owner._gHRECORDNO;
		}
		
		/// <summary>
		/// Slot 3 setter; without flags or a manager the int is written directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gHRECORDNO(ROOM_RATES_DETAIL_Status owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._gHRECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._gHRECORDNO = value;
				else
					sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._gHRECORDNO, value);
			}
		}

		/// <summary>
		/// Nullable accessors use GetNullableField and SetNullableField with the underlying short,
		/// so a null value passes through unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_mAXIMUMRESERVATIONS(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<short>(owner, slot, owner._mAXIMUMRESERVATIONS);
				}
			}
			return owner._mAXIMUMRESERVATIONS;
		}
		
		/// <summary>
		/// Slot 4 setter; null is accepted and stored as-is on the direct-write paths.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mAXIMUMRESERVATIONS(ROOM_RATES_DETAIL_Status owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._mAXIMUMRESERVATIONS = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._mAXIMUMRESERVATIONS = value;
				else
					sm.SetNullableField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._mAXIMUMRESERVATIONS, value);
			}
		}

		/// <summary>
		/// Slot 5 getter for MAX_LOS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mAXLOS(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<int>(owner, slot, owner._mAXLOS);
				}
			}
			return owner._mAXLOS;
		}
		
		/// <summary>
		/// Slot 5 setter; the value is not compared with MIN_LOS on any path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mAXLOS(ROOM_RATES_DETAIL_Status owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._mAXLOS = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._mAXLOS = value;
				else
					sm.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._mAXLOS, value);
			}
		}

		/// <summary>
		/// Slot 6 getter for MIN_LOS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mINLOS(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<int>(owner, slot, owner._mINLOS);
				}
			}
			return owner._mINLOS;
		}
		
		/// <summary>
		/// Slot 6 setter, routed the same way as the other int fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mINLOS(ROOM_RATES_DETAIL_Status owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._mINLOS = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._mINLOS = value;
				else
					sm.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._mINLOS, value);
			}
		}

		/// <summary>
		/// Slot 7 getter for MRD_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mRDRECORDNO(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<int>(owner, slot, owner._mRDRECORDNO);
				}
			}
			return owner._mRDRECORDNO;
		}
		
		/// <summary>
		/// Slot 7 setter; slot 8, the key, follows with its own rules.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mRDRECORDNO(ROOM_RATES_DETAIL_Status owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._mRDRECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._mRDRECORDNO = value;
				else
					sm.SetField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._mRDRECORDNO, value);
			}
		}
		
		/// <summary>
		/// The key getter never looks at flags or the manager and always returns _rECORDNO. Reading
		/// RECORD_NO on an instance built by NewInstance(stateManager, id) therefore gives the key
		/// copied from the id without any load.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORDNO(ROOM_RATES_DETAIL_Status owner)
		{
			return owner._rECORDNO;
		}
		
		/// <summary>
		/// Unlike the other setters, this one does not check flags. Any attached manager receives
		/// slot 8 with the old and new key, and only an unattached object gets a direct write.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORDNO(ROOM_RATES_DETAIL_Status owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm == null)
				owner._rECORDNO = value;
			else
				sm.SetField<int>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._rECORDNO, value);
		}

		/// <summary>
		/// Slot 9 getter, returning DateTime? through GetNullableField&lt;DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_rEPUPDATEDATE(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<DateTime>(owner, slot, owner._rEPUPDATEDATE);
				}
			}
			return owner._rEPUPDATEDATE;
		}
		
		/// <summary>
		/// Slot 9 setter; null is a valid value for REP_UPDATE_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPUPDATEDATE(ROOM_RATES_DETAIL_Status owner, System.Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rEPUPDATEDATE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._rEPUPDATEDATE = value;
				else
					sm.SetNullableField<DateTime>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._rEPUPDATEDATE, value);
			}
		}

		/// <summary>
		/// Slot 10 getter for the TIME column, typed DateTime?.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_rEPUPDATETIME(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<DateTime>(owner, slot, owner._rEPUPDATETIME);
				}
			}
			return owner._rEPUPDATETIME;
		}
		
		/// <summary>
		/// Slot 10 setter, routed like the other nullable fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPUPDATETIME(ROOM_RATES_DETAIL_Status owner, System.Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rEPUPDATETIME = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._rEPUPDATETIME = value;
				else
					sm.SetNullableField<DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._rEPUPDATETIME, value);
			}
		}

		/// <summary>
		/// Slot 11 getter for the nullable RG_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_rGRECORDNO(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<int>(owner, slot, owner._rGRECORDNO);
				}
			}
			return owner._rGRECORDNO;
		}
		
		/// <summary>
		/// Slot 11 setter; null passes through on every path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rGRECORDNO(ROOM_RATES_DETAIL_Status owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rGRECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._rGRECORDNO = value;
				else
					sm.SetNullableField<int>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._rGRECORDNO, value);
			}
		}

		/// <summary>
		/// Slot 12 getter for the nullable RR_RECORD_NO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_rRRECORDNO(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<int>(owner, slot, owner._rRRECORDNO);
				}
			}
			return owner._rRRECORDNO;
		}
		
		/// <summary>
		/// Slot 12 setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rRRECORDNO(ROOM_RATES_DETAIL_Status owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._rRRECORDNO = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._rRRECORDNO = value;
				else
					sm.SetNullableField<int>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._rRRECORDNO, value);
			}
		}

		/// <summary>
		/// Slot 13 getter for THIS_DATE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<DateTime> OpenAccessEnhancedGet_tHISDATE(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<DateTime>(owner, slot, owner._tHISDATE);
				}
			}
			return owner._tHISDATE;
		}
		
		/// <summary>
		/// Slot 13 setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tHISDATE(ROOM_RATES_DETAIL_Status owner, System.Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._tHISDATE = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._tHISDATE = value;
				else
					sm.SetNullableField<DateTime>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._tHISDATE, value);
			}
		}

		/// <summary>
		/// Slot 14 getter for THIS_STATUS.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_tHISSTATUS(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 14 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<int>(owner, slot, owner._tHISSTATUS);
				}
			}
			return owner._tHISSTATUS;
		}
		
		/// <summary>
		/// Slot 14 setter; any int or null is accepted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tHISSTATUS(ROOM_RATES_DETAIL_Status owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._tHISSTATUS = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._tHISSTATUS = value;
				else
					sm.SetNullableField<int>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._tHISSTATUS, value);
			}
		}

		/// <summary>
		/// Slot 15 getter, the highest slot and the last case in both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_uPDATEBY(ROOM_RATES_DETAIL_Status owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slot = 15 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetNullableField<int>(owner, slot, owner._uPDATEBY);
				}
			}
			return owner._uPDATEBY;
		}
		
		/// <summary>
		/// Slot 15 setter for UPDATE_BY.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATEBY(ROOM_RATES_DETAIL_Status owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
				owner._uPDATEBY = value;
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm == null)
					owner._uPDATEBY = value;
				else
					sm.SetNullableField<int>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEBY, value);
			}
		}

		/// <summary>
		/// Copies the manager's flag value into OpenAccessEnhancedFlags. With no manager the old
		/// value is kept, so a newly constructed object stays at 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces fields in array order. An out-of-range number throws partway through, leaving
		/// the earlier entries already replaced. A null array throws NullReferenceException at
		/// Length, and an empty array does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
			for (int i = 0; i < fieldNumbers.Length; i++)
		    {
		        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
	        }
		}
		
		/// <summary>
		/// Same loop for providing values; a slot listed twice is provided once per occurrence.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
			for (int i = 0; i < fieldNumbers.Length; i++)
		    {
		        OpenAccessEnhancedProvideField(fieldNumbers[i]);
	        }
		}

		/// <summary>
		/// Passed as the CreateInstance delegate in the static constructor; the result has no
		/// manager and flags of 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
		    return new ROOM_RATES_DETAIL_Status();
		}

		/// <summary>
		/// Runs once, before the type is first used. It registers this class with
		/// PersistentClassesRegistry, giving one RegistryFieldInfo per slot, IntIdentity as the
		/// identity type, and the factory above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ROOM_RATES_DETAIL_Status()
		{
			// The array index is the slot number, so entry i must describe the same field that
			// case i handles in ReplaceField and ProvideField.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[16];
			// GetField looks fields up by name with NonPublic | Instance and returns null for a
			// name that no longer matches, so these strings must change whenever a field is
			// renamed.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_cLOSEDTOARRIVAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"CLOSED_TO_ARRIVAL");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_cLOSEDTODEPARTURE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"CLOSED_TO_DEPARTURE");
			fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_cNRRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"CNR_RECORD_NO");
			fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_gHRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"GH_RECORD_NO");
			fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_mAXIMUMRESERVATIONS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"MAXIMUM_RESERVATIONS");
			fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_mAXLOS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"MAX_LOS");
			fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_mINLOS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"MIN_LOS");
			fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_mRDRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"MRD_RECORD_NO");
			// RECORD_NO is the only entry whose first two flags are true, false instead of false,
			// true, and it is the column marked IsPrimaryKey.
			fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_rECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				true, false, false, @"RECORD_NO");
			fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_rEPUPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"REP_UPDATE_DATE");
			fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_rEPUPDATETIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"REP_UPDATE_TIME");
			fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_rGRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"RG_RECORD_NO");
			fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_rRRECORDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"RR_RECORD_NO");
			fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_tHISDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"THIS_DATE");
			fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_tHISSTATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"THIS_STATUS");
			fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(ROOM_RATES_DETAIL_Status).GetField("_uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, @"UPDATE_BY");

			// keyType stays null while the identity type is IntIdentity, the single-int identity
			// that NewObjectIdInstance creates and CopyKeyFieldsFromObjectId reads.
			System.Type keyType = null;
			System.Type type = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM_RATES_DETAIL_Status), type, fieldInfos, keyType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ROOM_RATES_DETAIL_Status.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Returns 16 own slots plus 0 inherited, that is 16, which matches the fieldInfos length
		/// and the case count in both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 16 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Always throws MemberAccessException. With a single int key, NewObjectIdInstance builds
		/// the identity from RECORD_NO instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// An id of any type other than IntIdentity makes this cast throw InvalidCastException.
			// A null id passes the cast and then fails on getKey with NullReferenceException.
			Telerik.OpenAccess.RT.OID.IntIdentity singleFieldIdentity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// Writes the key field directly and bypasses the setter, so no SetField call is made
			// for this value.
			this._rECORDNO = singleFieldIdentity.getKey();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Reads _rECORDNO directly. For example, an object whose key is 42 yields an
			// IntIdentity for this type with key 42, even when no manager is attached.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_RATES_DETAIL_Status), this._rECORDNO);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Turning idString into a key is left entirely to the IntIdentity constructor.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_RATES_DETAIL_Status), idString);
		}
		
		/// <summary>
		/// Builds a managed instance for a known identity, in three ordered steps before returning
		/// it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			ROOM_RATES_DETAIL_Status instance = new ROOM_RATES_DETAIL_Status();
			// The manager must be attached first, because ReplaceFlags does nothing without one.
			// Swapping these two calls would leave flags at 0, and every non-key accessor would
			// then bypass the manager.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			// Only the key is filled here. The other fields keep their defaults until the manager
			// supplies them, which is why positive-flag getters check IsLoaded before returning a
			// field.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		/// <summary>
		/// Same steps without an identity, so RECORD_NO stays 0 until it is set or replaced by the
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ROOM_RATES_DETAIL_Status instance = new ROOM_RATES_DETAIL_Status();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}


		#endregion		
	}

	#endregion
	#endregion
}
#pragma warning restore 1591
