/*
 * Maps one row of the ROOM_RATES_BR_LOG table to an object that Telerik OpenAccess can load, track
 * and save, identified by the single integer column LOG_RECORD_NO. Each public property hands off
 * to a static get/set pair. That pair reads or writes the private backing field directly, or
 * routes the access through the attached state manager using a fixed slot number from 0 to 9. The
 * same slot numbering, in alphabetical order of backing-field name, is repeated in the accessors,
 * in the ReplaceField and ProvideField switches and in the registry array built by the static
 * constructor, so all four must change together. The static constructor registers the type once,
 * and the NewInstance methods attach a state manager, then refresh flags, then copy the key.
 */
using System;


using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Database
{	
	#region ROOM_RATES_BR_LOG

	/// <summary>
	/// Binds the class to the ROOM_RATES_BR_LOG table and sets its cache strategy to
	/// CacheStrategy.No, which opts this type out of OpenAccess caching.
	/// </summary>
	[Telerik.OpenAccess.TableAttribute("ROOM_RATES_BR_LOG")]
	[Telerik.OpenAccess.CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
	public class ROOM_RATES_BR_LOG : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable	{
		#region Id 
		/// <summary>
		/// Added to every slot index (index = local slot + this count). It is zero because the
		/// class has no persistent base class, so local slots 0–9 are also the absolute field
		/// numbers the state manager passes in.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0; 

		/// <summary>
		/// Null while the object is transient. Every accessor and helper checks it for null before
		/// use. Being NonSerialized, it comes back null after deserialization, so a deserialized
		/// copy reads and writes its backing fields directly.
		/// </summary>
		[System.NonSerialized] 
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager; 
		/// <summary>
		/// Filled only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only
		/// when this is greater than zero, while setters do so when it is non-zero. For example, a
		/// value of -1 makes getters read the field directly but makes setters go through the
		/// manager.
		/// </summary>
		[System.NonSerialized] 
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		protected short OpenAccessEnhancedFlags; 


		/// <summary>
		/// Matches the ten mapped fields, the size of the registry array and the value of
		/// OpenAccessEnhancedGetManagedFieldCount. Adding a column means raising all of them
		/// together.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		private static readonly int OpenAccessEnhancedSlotCount = 10; 

		#endregion

		
		
		#region UPDATE_BY
		
		/// <summary>
		/// Backing store for slot 9. It is nullable so that a NULL database value stays distinct
		/// from 0.
		/// </summary>
		private System.Nullable<int> _uPDATEBY;
		
		/// <summary>
		/// Nullable INTEGER column. The value is read and written through slot 9 with the Nullable
		/// variants of the state-manager calls.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("UPDATE_BY", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")] 
		[Telerik.OpenAccess.StorageAttribute("_uPDATEBY")] 
		public virtual System.Nullable<int> UPDATE_BY
		{
			// Delegates to the static accessor so that an unloaded value can be fetched by the
			// state manager before it is returned.
			get 
			{
				return OpenAccessEnhancedGet_uPDATEBY(this);
			}
			// Delegates so that a managed object reports the change to its state manager instead
			// of only overwriting the field.
			set 
			{
				OpenAccessEnhancedSet_uPDATEBY(this, value);
			}
		}
		#endregion
		
		#region RECORD_NO
		
		/// <summary>
		/// Backing store for slot 8. It is non-nullable, so a new object holds 0 until it is set.
		/// </summary>
		private int _rECORDNO;
		
		/// <summary>
		/// Non-nullable INTEGER column. This is an ordinary data column; the object's identity is
		/// LOG_RECORD_NO, not this one.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType = OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")] 
		[Telerik.OpenAccess.StorageAttribute("_rECORDNO")] 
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
		#endregion
		
		#region NUMBER_OF_NIGHTS_REQUIRED
		
		/// <summary>
		/// Backing store for slot 7. It is a 16-bit value, so only -32768 to 32767 fit.
		/// </summary>
		private short _nUMBEROFNIGHTSREQUIRED;
		
		/// <summary>
		/// SMALLINT column that is not nullable, mapped as Int16 and accessed through slot 7.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_nUMBEROFNIGHTSREQUIRED")]
		[Telerik.OpenAccess.ColumnAttribute("NUMBER_OF_NIGHTS_REQUIRED", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")] 
		public virtual short NUMBER_OF_NIGHTS_REQUIRED
		{
			get 
			{
				return OpenAccessEnhancedGet_nUMBEROFNIGHTSREQUIRED(this);
			}
			set 
			{
				OpenAccessEnhancedSet_nUMBEROFNIGHTSREQUIRED(this, value);
			}
		}
		#endregion
		
		#region LOG_TYPE
		
		/// <summary>
		/// Backing store for slot 6. It is the only reference-type field, so it uses the String
		/// variants of the state-manager calls.
		/// </summary>
		private string _lOGTYPE;
		
		/// <summary>
		/// Nullable VARCHAR column declared with Length 20. The property itself does not check the
		/// length of the string assigned.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_lOGTYPE")] 
		[Telerik.OpenAccess.ColumnAttribute("LOG_TYPE", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 20, Scale = 0, SqlType = "VARCHAR")] 
		public virtual string LOG_TYPE
		{
			get 
			{
				return OpenAccessEnhancedGet_lOGTYPE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_lOGTYPE(this, value);
			}
		}
		#endregion
		
		#region LOG_TIME
		
		/// <summary>
		/// Backing store for slot 5. It holds a full DateTime even though the column is declared as
		/// TIME.
		/// </summary>
		private System.Nullable<System.DateTime> _lOGTIME;
		
		/// <summary>
		/// Mapped as OpenAccessType.Time on a SQL TIME column, so only the time-of-day part is
		/// meaningful in the database.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_lOGTIME")] 
		[Telerik.OpenAccess.ColumnAttribute("LOG_TIME", OpenAccessType = OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")] 
		public virtual System.Nullable<System.DateTime> LOG_TIME
		{
			get 
			{
				return OpenAccessEnhancedGet_lOGTIME(this);
			}
			set 
			{
				OpenAccessEnhancedSet_lOGTIME(this, value);
			}
		}
		#endregion
		
		#region LOG_RECORD_NO
		
		/// <summary>
		/// Backing store for slot 4 and the object's identity value. It is written directly by
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId and read directly by
		/// OpenAccessEnhancedNewObjectIdInstance.
		/// </summary>
		private int _lOGRECORDNO;
		
		/// <summary>
		/// The only column marked IsPrimaryKey. Its accessors differ from the other fields: the
		/// getter never asks the state manager, and the setter ignores the flags.
		/// </summary>
		[Telerik.OpenAccess.ColumnAttribute("LOG_RECORD_NO", OpenAccessType = OpenAccessType.Int32, IsPrimaryKey = true, Length = 0, Scale = 0, SqlType = "INTEGER")] 
		[Telerik.OpenAccess.StorageAttribute("_lOGRECORDNO")] 
		public virtual int LOG_RECORD_NO
		{
			get 
			{
				return OpenAccessEnhancedGet_lOGRECORDNO(this);
			}
			set 
			{
				OpenAccessEnhancedSet_lOGRECORDNO(this, value);
			}
		}
		#endregion
		
		#region LOG_DATE
		
		/// <summary>
		/// Backing store for slot 3, nullable so that an absent date is kept as null.
		/// </summary>
		private System.Nullable<System.DateTime> _lOGDATE;
		
		/// <summary>
		/// Nullable DATE column, so only the date part of the DateTime is meaningful in the
		/// database.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_lOGDATE")] 
		[Telerik.OpenAccess.ColumnAttribute("LOG_DATE", OpenAccessType = OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")] 
		public virtual System.Nullable<System.DateTime> LOG_DATE
		{
			get 
			{
				return OpenAccessEnhancedGet_lOGDATE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_lOGDATE(this, value);
			}
		}
		#endregion
		
		#region IS_ACTIVE
		
		/// <summary>
		/// Backing store for slot 2, a 16-bit integer and not a bool.
		/// </summary>
		private short _iSACTIVE;
		
		/// <summary>
		/// SMALLINT column that is not nullable, read and written through slot 2.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_iSACTIVE")]
		[Telerik.OpenAccess.ColumnAttribute("IS_ACTIVE", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")] 
		public virtual short IS_ACTIVE
		{
			get 
			{
				return OpenAccessEnhancedGet_iSACTIVE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_iSACTIVE(this, value);
			}
		}
		#endregion
		
		#region DAYS_OF_WEEK_REQUIRED_BITMAP
		
		/// <summary>
		/// Backing store for slot 1, a 16-bit value that the code here never reads bit by bit.
		/// </summary>
		private short _dAYSOFWEEKREQUIREDBITMAP;
		
		/// <summary>
		/// SMALLINT column that is not nullable, mapped through slot 1.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_dAYSOFWEEKREQUIREDBITMAP")]
		[Telerik.OpenAccess.ColumnAttribute("DAYS_OF_WEEK_REQUIRED_BITMAP", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")] 
		public virtual short DAYS_OF_WEEK_REQUIRED_BITMAP
		{
			get 
			{
				return OpenAccessEnhancedGet_dAYSOFWEEKREQUIREDBITMAP(this);
			}
			set 
			{
				OpenAccessEnhancedSet_dAYSOFWEEKREQUIREDBITMAP(this, value);
			}
		}
		#endregion
		
		#region DAYS_OF_WEEK_ARRIVAL_BITMAP
		
		/// <summary>
		/// Backing store for slot 0, the first slot in alphabetical order.
		/// </summary>
		private short _dAYSOFWEEKARRIVALBITMAP;
		
		/// <summary>
		/// SMALLINT column that is not nullable, mapped through slot 0.
		/// </summary>
		[Telerik.OpenAccess.StorageAttribute("_dAYSOFWEEKARRIVALBITMAP")]
		[Telerik.OpenAccess.ColumnAttribute("DAYS_OF_WEEK_ARRIVAL_BITMAP", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")] 
		public virtual short DAYS_OF_WEEK_ARRIVAL_BITMAP
		{
			get 
			{
				return OpenAccessEnhancedGet_dAYSOFWEEKARRIVALBITMAP(this);
			}
			set 
			{
				OpenAccessEnhancedSet_dAYSOFWEEKARRIVALBITMAP(this, value);
			}
		}
		#endregion
		
		/// <summary>
		/// Returns false for an object with no state manager. Otherwise it returns the state
		/// manager's answer for this object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsPersistent() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return false; 
				return OpenAccessEnhancedStateManager.IsPersistent(this); 
		} 
 
		/// <summary>
		/// Returns false when no state manager is attached, and otherwise reports what the state
		/// manager says.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsTransactional() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return false; 
				return OpenAccessEnhancedStateManager.IsTransactional(this); 
		} 
 
		/// <summary>
		/// Returns false for a transient object, which has no state manager, even though it has
		/// never been stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsNew() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return false; 
				return OpenAccessEnhancedStateManager.IsNew(this); 
		} 
 
		/// <summary>
		/// Passes the field name through to the state manager unchanged. Without a state manager
		/// the answer is false for any name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{ 
			if (OpenAccessEnhancedStateManager == null) return false; 
				return OpenAccessEnhancedStateManager.IsDirty(this, fieldName); 
		} 
 

		/// <summary>
		/// Returns false when no state manager is attached, and otherwise defers to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsDeleted() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return false; 
				return OpenAccessEnhancedStateManager.IsDeleted(this); 
		} 

		/// <summary>
		/// Does nothing on a transient object. Otherwise it asks the state manager to mark the
		/// named field as changed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{ 
			if (OpenAccessEnhancedStateManager == null) return; 
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName); 
		} 

		/// <summary>
		/// Returns null for a transient object, so callers must handle a null manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return null; 
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this); 
		} 

		/// <summary>
		/// Returns null when no state manager is attached. Otherwise the identity comes from the
		/// state manager, not from OpenAccessEnhancedNewObjectIdInstance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return null; 
			return OpenAccessEnhancedStateManager.GetObjectId(this); 
		} 
		/// <summary>
		/// Pattern shared by every getter except the one for LOG_RECORD_NO. With flags greater than
		/// zero, a state manager present and the slot not yet loaded, the state manager supplies
		/// the value, given the current field as the fallback. In every other case the backing
		/// field is returned as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static short OpenAccessEnhancedGet_dAYSOFWEEKARRIVALBITMAP(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					// Slot 0 plus the inherited count of 0 gives absolute field number 0, the same
					// number the ReplaceField and ProvideField switches and fieldInfo[0] use.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount; 
					// A loaded slot skips the state manager and falls through to the backing
					// field. An unloaded one is fetched through GetField.
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetField<System.Int16>(owner, fieldIndex, owner._dAYSOFWEEKARRIVALBITMAP); 
				} 
			} 
			return owner._dAYSOFWEEKARRIVALBITMAP; 
		} 
	 
		/// <summary>
		/// Pattern shared by the setters. With non-zero flags and a state manager, the old field
		/// value and the new one go to SetField, and the method returns without writing the field
		/// itself. Otherwise the value is stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_dAYSOFWEEKARRIVALBITMAP(ROOM_RATES_BR_LOG owner, System.Int16 value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					// The early return means the backing field changes only if the state manager
					// writes it back, for example through OpenAccessEnhancedReplaceField.
					sm.SetField<System.Int16>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._dAYSOFWEEKARRIVALBITMAP, value); 
					return; 
				} 
			} 
			// Reached when the flags are 0 or no state manager is attached, as for a newly
			// constructed or deserialized object.
			owner._dAYSOFWEEKARRIVALBITMAP = value;  
		} 
		/// <summary>
		/// Same read pattern as slot 0, for slot 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static short OpenAccessEnhancedGet_dAYSOFWEEKREQUIREDBITMAP(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetField<System.Int16>(owner, fieldIndex, owner._dAYSOFWEEKREQUIREDBITMAP); 
				} 
			} 
			return owner._dAYSOFWEEKREQUIREDBITMAP; 
		} 
	 
		/// <summary>
		/// Same write pattern as slot 0, for slot 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_dAYSOFWEEKREQUIREDBITMAP(ROOM_RATES_BR_LOG owner, System.Int16 value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetField<System.Int16>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dAYSOFWEEKREQUIREDBITMAP, value); 
					return; 
				} 
			} 
			owner._dAYSOFWEEKREQUIREDBITMAP = value;  
		} 
		/// <summary>
		/// Same read pattern for slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static short OpenAccessEnhancedGet_iSACTIVE(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetField<System.Int16>(owner, fieldIndex, owner._iSACTIVE); 
				} 
			} 
			return owner._iSACTIVE; 
		} 
	 
		/// <summary>
		/// Same write pattern for slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_iSACTIVE(ROOM_RATES_BR_LOG owner, System.Int16 value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetField<System.Int16>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._iSACTIVE, value); 
					return; 
				} 
			} 
			owner._iSACTIVE = value;  
		} 
		/// <summary>
		/// Uses GetNullableField so that a null LOG_DATE is passed through rather than turned into
		/// a default DateTime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lOGDATE(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._lOGDATE); 
				} 
			} 
			return owner._lOGDATE; 
		} 
	 
		/// <summary>
		/// Uses SetNullableField with slot 3, so assigning null is reported to the state manager
		/// like any other value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_lOGDATE(ROOM_RATES_BR_LOG owner, System.Nullable<System.DateTime> value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._lOGDATE, value); 
					return; 
				} 
			} 
			owner._lOGDATE = value;  
		} 
		/// <summary>
		/// Always returns the backing field and never asks the state manager, because identity
		/// fields are filled from the object id when the instance is created.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGet_lOGRECORDNO(ROOM_RATES_BR_LOG owner) { return owner._lOGRECORDNO; } 
	 
		/// <summary>
		/// Unlike the other setters, this one skips the flags check. Whenever a state manager is
		/// attached, the change goes through SetField with slot 4 and the field is not written
		/// here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_lOGRECORDNO(ROOM_RATES_BR_LOG owner, int value) 
		{ 
			var sm = owner.OpenAccessEnhancedStateManager; 
			if (sm != null) { 
				sm.SetField<System.Int32>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._lOGRECORDNO, value); 
				return; 
			} 
			owner._lOGRECORDNO = value;  
		} 
		/// <summary>
		/// Same read pattern, for slot 5, using the Nullable variant.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lOGTIME(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._lOGTIME); 
				} 
			} 
			return owner._lOGTIME; 
		} 
	 
		/// <summary>
		/// Same write pattern, for slot 5, using the Nullable variant.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_lOGTIME(ROOM_RATES_BR_LOG owner, System.Nullable<System.DateTime> value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetNullableField<System.DateTime>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._lOGTIME, value); 
					return; 
				} 
			} 
			owner._lOGTIME = value;  
		} 
		/// <summary>
		/// Uses GetStringField for slot 6. A null string is a valid value in both the field and the
		/// column.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGet_lOGTYPE(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetStringField(owner, fieldIndex, owner._lOGTYPE); 
				} 
			} 
			return owner._lOGTYPE; 
		} 
	 
		/// <summary>
		/// Uses SetStringField for slot 6. Otherwise it follows the same rules as the other
		/// setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_lOGTYPE(ROOM_RATES_BR_LOG owner, string value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._lOGTYPE, value); 
					return; 
				} 
			} 
			owner._lOGTYPE = value;  
		} 
		/// <summary>
		/// Same read pattern, for slot 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static short OpenAccessEnhancedGet_nUMBEROFNIGHTSREQUIRED(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetField<System.Int16>(owner, fieldIndex, owner._nUMBEROFNIGHTSREQUIRED); 
				} 
			} 
			return owner._nUMBEROFNIGHTSREQUIRED; 
		} 
	 
		/// <summary>
		/// Same write pattern, for slot 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_nUMBEROFNIGHTSREQUIRED(ROOM_RATES_BR_LOG owner, System.Int16 value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetField<System.Int16>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBEROFNIGHTSREQUIRED, value); 
					return; 
				} 
			} 
			owner._nUMBEROFNIGHTSREQUIRED = value;  
		} 
		/// <summary>
		/// Same read pattern, for slot 8, with Int32 as the type argument.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGet_rECORDNO(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetField<System.Int32>(owner, fieldIndex, owner._rECORDNO); 
				} 
			} 
			return owner._rECORDNO; 
		} 
	 
		/// <summary>
		/// Same write pattern, for slot 8.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_rECORDNO(ROOM_RATES_BR_LOG owner, int value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetField<System.Int32>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._rECORDNO, value); 
					return; 
				} 
			} 
			owner._rECORDNO = value;  
		} 
		/// <summary>
		/// Same read pattern, for slot 9, using the nullable Int32 variant.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static System.Nullable<int> OpenAccessEnhancedGet_uPDATEBY(ROOM_RATES_BR_LOG owner) 
		{ 
			if (owner.OpenAccessEnhancedFlags > 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount; 
					if (!sm.IsLoaded(owner, fieldIndex)) 
						return sm.GetNullableField<System.Int32>(owner, fieldIndex, owner._uPDATEBY); 
				} 
			} 
			return owner._uPDATEBY; 
		} 
	 
		/// <summary>
		/// Same write pattern, for slot 9.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSet_uPDATEBY(ROOM_RATES_BR_LOG owner, System.Nullable<int> value) 
		{ 
			if (owner.OpenAccessEnhancedFlags != 0) 
			{ 
				var sm = owner.OpenAccessEnhancedStateManager; 
				if (sm != null) { 
					sm.SetNullableField<System.Int32>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATEBY, value); 
					return; 
				} 
			} 
			owner._uPDATEBY = value;  
		} 
		/// <summary>
		/// On first attachment the given manager is stored directly. When a manager is already
		/// present, the current one decides via ReplacingStateManager what to keep, so an object
		/// cannot be silently moved to another manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{ 
			if (OpenAccessEnhancedStateManager != null) 
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); 
			else 
				OpenAccessEnhancedStateManager = stateManager; 
		} 
	 
		/// <summary>
		/// Called by the state manager to push values into the object. Each case pulls the slot's
		/// value with the typed Replacing call that matches the field's type. The switch subtracts
		/// the inherited count, so field number 4 (with count 0) reaches case 4 and sets
		/// _lOGRECORDNO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{ 
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{ 
				case 0: _dAYSOFWEEKARRIVALBITMAP = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber); break; 
				case 1: _dAYSOFWEEKREQUIREDBITMAP = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber); break; 
				case 2: _iSACTIVE = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber); break; 
				case 3: _lOGDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break; 
				case 4: _lOGRECORDNO = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber); break; 
				case 5: _lOGTIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber); break; 
				case 6: _lOGTYPE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break; 
				case 7: _nUMBEROFNIGHTSREQUIRED = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber); break; 
				case 8: _rECORDNO = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber); break; 
				case 9: _uPDATEBY = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber); break; 
				// Any number outside 0–9 throws a MemberAccessException.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); 
			} 
		} 
	 
		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField. It hands the current backing value for the
		/// given slot to the state manager, using the same case numbers and type variants.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{ 
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{ 
				case 0: OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, _dAYSOFWEEKARRIVALBITMAP); break; 
				case 1: OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, _dAYSOFWEEKREQUIREDBITMAP); break; 
				case 2: OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, _iSACTIVE); break; 
				case 3: OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lOGDATE); break; 
				case 4: OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, _lOGRECORDNO); break; 
				case 5: OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lOGTIME); break; 
				case 6: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _lOGTYPE); break; 
				case 7: OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, _nUMBEROFNIGHTSREQUIRED); break; 
				case 8: OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, _rECORDNO); break; 
				case 9: OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, _uPDATEBY); break; 
				// An out-of-range slot throws here too, so both switches must list exactly the
				// same ten slots.
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");	 
			} 
		} 
	 
		/// <summary>
		/// Lets the state manager prepare the object before serialization. Without a manager it
		/// does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedPreSerialize() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return; 
			OpenAccessEnhancedStateManager.PreSerialize(this); 
		} 
		/// <summary>
		/// Reads fresh flags from the state manager. It does nothing when the manager is null,
		/// which is why the NewInstance methods attach the manager before calling it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceFlags() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return; 
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this); 
		} 
	 
		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each number in order. An empty array changes
		/// nothing, and a null array throws NullReferenceException. If an invalid number throws,
		/// the entries before it have already been applied.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
		{ 
			for(int i = 0; i < fieldNumbers.Length; i++) 
			{ 
				OpenAccessEnhancedReplaceField(fieldNumbers[i]); 
			} 
		} 

		/// <summary>
		/// Provides each listed slot in order, with the same empty, null and partial-failure
		/// behaviour as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{ 
			for(int i = 0; i < fieldNumbers.Length; i++) 
			{ 
				OpenAccessEnhancedProvideField(fieldNumbers[i]); 
			} 
		} 

		/// <summary>
		/// Factory that the registry receives as a delegate, so it can create instances without
		/// reflection on the constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() 
		{ 
			return new ROOM_RATES_BR_LOG(); 
		} 

		/// <summary>
		/// Runs once, before the type is first used, and registers the class with the OpenAccess
		/// runtime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		static ROOM_RATES_BR_LOG() 
		{
			
			// The array position of each entry is its slot number. An entry at the wrong index
			// would pair a field with another slot's accessors.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10]; 
			// Looks up each backing field by its exact private name. Renaming a field without
			// updating the string makes GetField return null.
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_dAYSOFWEEKARRIVALBITMAP", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DAYS_OF_WEEK_ARRIVAL_BITMAP"); 
			fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_dAYSOFWEEKREQUIREDBITMAP", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DAYS_OF_WEEK_REQUIRED_BITMAP"); 
			fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_iSACTIVE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IS_ACTIVE"); 
			fieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_lOGDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOG_DATE"); 
			// The key field is the only entry whose first two flags are true,false instead of
			// false,true, which matches its IsPrimaryKey column.
			fieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_lOGRECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "LOG_RECORD_NO"); 
			fieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_lOGTIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOG_TIME"); 
			fieldInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_lOGTYPE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOG_TYPE"); 
			fieldInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_nUMBEROFNIGHTSREQUIRED", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_OF_NIGHTS_REQUIRED"); 
			fieldInfo[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_rECORDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RECORD_NO"); 
			fieldInfo[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_RATES_BR_LOG).GetField("_uPDATEBY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY"); 

			// Wraps the private factory, so new objects from the registry start with no state
			// manager and flags 0.
			var createDel = new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance); 

			// A null base class means there is no persistent base type. IntIdentity as the id type
			// means the identity is a single int, here LOG_RECORD_NO.
			Type baseClass = null; 			var idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity); 			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM_RATES_BR_LOG), idType, fieldInfo, baseClass, createDel);
		}
		
		/// <summary>
		/// Returns 10 + 0 = 10, matching OpenAccessEnhancedSlotCount and the registry array length.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGetManagedFieldCount() => 10 + OpenAccessEnhancedInheritedFieldCount; 

		/// <summary>
		/// This type keeps its key in a single-field IntIdentity, so this method throws on every
		/// call instead of copying.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) 
		{ 
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		} 
 
		/// <summary>
		/// Casts the id to IntIdentity, so an id of any other type throws InvalidCastException. The
		/// key is written straight into the backing field, bypassing the setter and the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) 
		{ 
			// The cast fails before any field is touched, so a wrong id leaves the object
			// unchanged.
			Telerik.OpenAccess.RT.OID.IntIdentity idTyped = (Telerik.OpenAccess.RT.OID.IntIdentity)id; 
			// getKey's result is cast to int. An id built with key 42 sets _lOGRECORDNO to 42.
			_lOGRECORDNO = (int)idTyped.getKey(); 
		} 
 
		/// <summary>
		/// Builds a new IntIdentity from the current backing field, so a changed LOG_RECORD_NO
		/// yields a different identity value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() 
		{ 
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof (global::Database.ROOM_RATES_BR_LOG), _lOGRECORDNO); 
		} 
 
		/// <summary>
		/// Builds the id by parsing idString through the IntIdentity constructor rather than from
		/// this object's fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) 
		{ 
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_RATES_BR_LOG), idString); 
		} 
 
		/// <summary>
		/// Creates a managed instance for a known identity. The state manager must be attached
		/// first because OpenAccessEnhancedReplaceFlags does nothing without one. The key is copied
		/// last, directly into _lOGRECORDNO.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
		{ 
			global::Database.ROOM_RATES_BR_LOG result = new global::Database.ROOM_RATES_BR_LOG(); 
			result.OpenAccessEnhancedReplaceStateManager(stateManager); 
			result.OpenAccessEnhancedReplaceFlags(); 
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id); 
			return result;  
		} 
 
		/// <summary>
		/// Same as the overload above but without an id, so _lOGRECORDNO stays 0 until it is set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{ 
			global::Database.ROOM_RATES_BR_LOG result = new global::Database.ROOM_RATES_BR_LOG(); 
			result.OpenAccessEnhancedReplaceStateManager(stateManager); 
			result.OpenAccessEnhancedReplaceFlags(); 
			return result;  
		} 
	}
	
	#endregion
}
