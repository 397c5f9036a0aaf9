/*
 * Maps one row of the YIELD_GROUPING_CODE_OPTIONS table to an object that the Telerik OpenAccess
 * runtime can load, track and save, holding a grouping code, creation stamps and a link to a
 * parent YIELD_OPTION row. Each public property forwards to a static get/set pair that either uses
 * the private backing field directly or routes through the attached StateManager, which loads
 * unloaded fields and records changes. Fields are addressed by slot numbers 0 to 6 in alphabetical
 * field-name order, and that numbering must agree across the accessors, the ReplaceField and
 * ProvideField switches and the registry array built in the static constructor. A StateManager and
 * cached flags are attached through the NewInstance or ReplaceStateManager paths before tracked
 * access takes effect.
 */
using System.ComponentModel;

#pragma warning disable 1591

namespace Database
{
	/// <summary>
	/// A class representing the YIELD_GROUPING_CODE_OPTIONS database table. 
	/// </summary>
	[global::Telerik.OpenAccess.TableAttribute("YIELD_GROUPING_CODE_OPTIONS")]
	[global::Telerik.OpenAccess.ConcurrencyControlAttribute((global::Telerik.OpenAccess.OptimisticConcurrencyControlStrategy) 4)]
	[global::Telerik.OpenAccess.KeyGeneratorAttribute((global::Telerik.OpenAccess.Metadata.KeyGenerator) 1)]
	[global::Telerik.OpenAccess.CacheStrategyAttribute((global::Telerik.OpenAccess.Metadata.CacheStrategy) 1)]
	public class YIELD_GROUPING_CODE_OPTION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing field for the primary key, slot 4; besides its setter, it is also filled from an
		/// IntIdentity in OpenAccessEnhancedCopyKeyFieldsFromObjectId.
		/// </summary>
		private int _rECORD_NO; 
		/// <summary>
		/// Backing field for the foreign key column, slot 6; the same column is named as
		/// SharedFields by the YIELD_OPTION association, so both fields describe the one parent
		/// link.
		/// </summary>
		private int _yIELD_OPTIONS_RECORD_NO; 
		/// <summary>
		/// Slot 3; the column is mapped as VARCHAR of length 10, and no accessor in this class
		/// checks the length.
		/// </summary>
		private string _gROUPING_CODE; 
		/// <summary>
		/// Slot 1; nullable so a NULL DATE column round-trips as null rather than a default
		/// DateTime.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _cREATED_DATE; 
		/// <summary>
		/// Slot 2; the column is declared as SQL TIME while the field type is a nullable DateTime.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _cREATED_TIME; 
		/// <summary>
		/// Slot 0; nullable integer matching the nullable INTEGER column.
		/// </summary>
		private global::System.Nullable<int> _cREATED_BY; 
		/// <summary>
		/// Slot 5; the related YIELD_OPTION object, fetched on demand by its getter through the
		/// StateManager.
		/// </summary>
		private global::Database.YIELD_OPTION _yIELD_OPTION; 
		/// <summary>
		/// Marked IsBackendCalculated and IsPrimaryKey, so the database supplies the value; before
		/// an instance is stored it holds whatever was assigned, 0 by default.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_rECORD_NO")]
		[global::Telerik.OpenAccess.ColumnAttribute("RECORD_NO", OpenAccessType = (global::Telerik.OpenAccess.OpenAccessType) 4, IsBackendCalculated=true, IsPrimaryKey=true, Length=0, Scale=0, SqlType="INTEGER")]
		public virtual int RECORD_NO { get { return OpenAccessEnhancedGet_rECORD_NO(this); } set { OpenAccessEnhancedSet_rECORD_NO(this, value); } } 
	
		/// <summary>
		/// Integer column holding the parent's RECORD_NO; it is a non-nullable int here, so an
		/// unset value reads as 0 rather than NULL.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_yIELD_OPTIONS_RECORD_NO")]
		[global::Telerik.OpenAccess.ColumnAttribute("YIELD_OPTIONS_RECORD_NO", OpenAccessType = (global::Telerik.OpenAccess.OpenAccessType) 4, Length=0, Scale=0, SqlType="INTEGER")]
		public virtual int YIELD_OPTIONS_RECORD_NO { get { return OpenAccessEnhancedGet_yIELD_OPTIONS_RECORD_NO(this); } set { OpenAccessEnhancedSet_yIELD_OPTIONS_RECORD_NO(this, value); } } 
	
		/// <summary>
		/// Set through OpenAccessEnhancedSet_gROUPING_CODE, which hands the old and new strings to
		/// the StateManager when tracking applies.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_gROUPING_CODE")]
		[global::Telerik.OpenAccess.ColumnAttribute("GROUPING_CODE", OpenAccessType = (global::Telerik.OpenAccess.OpenAccessType) 1002, Length=10, Scale=0, SqlType="VARCHAR")]
		public virtual string GROUPING_CODE { get { return OpenAccessEnhancedGet_gROUPING_CODE(this); } set { OpenAccessEnhancedSet_gROUPING_CODE(this, value); } } 
	
		/// <summary>
		/// Read and written at slot 1 through the flag-gated accessors below.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_cREATED_DATE")]
		[global::Telerik.OpenAccess.ColumnAttribute("CREATED_DATE", OpenAccessType = (global::Telerik.OpenAccess.OpenAccessType) 91, IsNullable=true, Length=0, Scale=0, SqlType="DATE")]
		public virtual global::System.Nullable<global::System.DateTime> CREATED_DATE { get { return OpenAccessEnhancedGet_cREATED_DATE(this); } set { OpenAccessEnhancedSet_cREATED_DATE(this, value); } } 
	
		/// <summary>
		/// Read and written at slot 2 through the flag-gated accessors below.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_cREATED_TIME")]
		[global::Telerik.OpenAccess.ColumnAttribute("CREATED_TIME", OpenAccessType = (global::Telerik.OpenAccess.OpenAccessType) 92, IsNullable=true, Length=0, Scale=0, SqlType="TIME")]
		public virtual global::System.Nullable<global::System.DateTime> CREATED_TIME { get { return OpenAccessEnhancedGet_cREATED_TIME(this); } set { OpenAccessEnhancedSet_cREATED_TIME(this, value); } } 
	
		/// <summary>
		/// Read and written at slot 0, the first slot in alphabetical field order.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_cREATED_BY")]
		[global::Telerik.OpenAccess.ColumnAttribute("CREATED_BY", OpenAccessType = (global::Telerik.OpenAccess.OpenAccessType) 4, IsNullable=true, Length=0, Scale=0, SqlType="INTEGER")]
		public virtual global::System.Nullable<int> CREATED_BY { get { return OpenAccessEnhancedGet_cREATED_BY(this); } set { OpenAccessEnhancedSet_cREATED_BY(this, value); } } 
	
		/// <summary>
		/// The association says this class's YIELD_OPTIONS_RECORD_NO matches the target's
		/// RECORD_NO; in memory this reference and YIELD_OPTIONS_RECORD_NO are separate backing
		/// fields, so setting them to different parents leaves them disagreeing.
		/// </summary>
		[global::Telerik.OpenAccess.StorageAttribute("_yIELD_OPTION")]
		[global::Telerik.OpenAccess.ForeignKeyAssociationAttribute(ConstraintName="INTEG_1406", SharedFields="YIELD_OPTIONS_RECORD_NO", TargetFields="RECORD_NO")]
		public virtual global::Database.YIELD_OPTION YIELD_OPTION { get { return OpenAccessEnhancedGet_yIELD_OPTION(this); } set { OpenAccessEnhancedSet_yIELD_OPTION(this, value); } } 
			/// <summary>
		/// Determines whether this instance is persistent (i.e. it is transactional or detached).
		/// </summary>
		/// <returns>True if this instance is persistent, False otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
		{
			// With no StateManager the instance is transient, so each state query here answers
			// false, and the two getters further down answer null, without consulting the runtime.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			// The answer comes entirely from the runtime's tracking of this instance.
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		/// <summary>
		/// Determines whether this instance is transactional (i.e. it is transient and currently associated with a transaction,
		/// or persistent).
		/// </summary>
		/// <returns>True if this instance is transactional, False otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
		{
			// Same null guard as the other state queries; a detached or new object never reaches
			// the StateManager.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		/// <summary>
		/// Determines whether this instance is new (i.e. persistent and has not been persisted before).
		/// </summary>
		/// <returns>True if this instance is new, False otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
		{
			// Same null guard; without a StateManager there is no notion of new to report.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		/// <summary>
		/// Determines whether this instance is dirty (i.e. one or more of its fields have changed).
		/// </summary>
		/// <returns>True if this instance is dirty, False otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
			// fieldName is passed through unchanged; the StateManager decides how it is matched
			// against the mapped fields.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
		/// <summary>
		/// Determines whether this instance is deleted.
		/// </summary>
		/// <returns>True if this instance is deleted, False otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		/// <summary>
		/// Marks a field as dirty
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// Without a StateManager nothing is tracking changes, so marking a field dirty is
			// silently skipped.
			if (OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		/// <summary>
		/// Gets the PersistenceManager
		/// </summary>
		/// <returns>The PersistenceManager</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Null for a transient instance, so callers must check the result before using it.
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
	
		/// <summary>
		/// Gets the OID for this instance.
		/// </summary>
		/// <returns>The OID for this instance.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
			// Null until a StateManager is attached; with one, the runtime supplies the id.
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [CREATED_BY] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public global::System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
 			// Fast path: when the flags are zero or negative the backing field is returned with no
 			// StateManager call; only a positive flags value, set by
 			// OpenAccessEnhancedReplaceFlags, leads to the unloaded-field check.
 			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// Slot 0 plus the inherited count, which stays 0 because nothing here assigns
					// it; so idx is 0 for CREATED_BY, matching case 0 of both switches and
					// registryFieldInfos[0].
					int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched through the StateManager, which receives
					// the current backing value; once the field is loaded, reads fall through to
					// the backing field.
					if(!sm.IsLoaded(owner, idx))
						return sm.GetNullableField<int>(owner, idx, owner._cREATED_BY);
				}
			}
			// Reached when flags are not positive, no StateManager is attached, or the slot is
			// already loaded.
			return owner._cREATED_BY;
		}
		/// <summary>
		/// Provides value assignment to the [CREATED_BY] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_cREATED_BY(global::Database.YIELD_GROUPING_CODE_OPTION owner, global::System.Nullable<int> value)
		{
 			// Unlike the getter's greater-than-zero test, any nonzero flags value, negative
 			// included, sends the write to the StateManager if one is attached.
 			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// The StateManager receives both the old and new values; this method does not
					// assign the backing field itself, and the only other writer of it in this
					// class is case 0 of OpenAccessEnhancedReplaceField.
					sm.SetNullableField< int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
					return;
				}
			}
			// No tracking applies, because the flags are zero or no StateManager is attached, so
			// the value is stored directly as on a plain new object.
			owner._cREATED_BY = value;
		}
		#endregion
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [CREATED_DATE] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
 			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// idx is 1 here; with the inherited count at 0, slot 1 is CREATED_DATE in both
					// switches and in registryFieldInfos[1].
					int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, idx))
						return sm.GetNullableField<global::System.DateTime>(owner, idx, owner._cREATED_DATE);
				}
			}
			return owner._cREATED_DATE;
		}
		/// <summary>
		/// Provides value assignment to the [CREATED_DATE] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_cREATED_DATE(global::Database.YIELD_GROUPING_CODE_OPTION owner, global::System.Nullable<global::System.DateTime> value)
		{
 			// Nonzero flags plus a StateManager send the change through slot 1, and the backing
 			// field is left for the runtime to replace.
 			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField< global::System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
					return;
				}
			}
			owner._cREATED_DATE = value;
		}
		#endregion
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [CREATED_TIME] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
 			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// Slot 2; a nullable DateTime fetched the same way as CREATED_DATE.
					int idx = 2 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, idx))
						return sm.GetNullableField<global::System.DateTime>(owner, idx, owner._cREATED_TIME);
				}
			}
			return owner._cREATED_TIME;
		}
		/// <summary>
		/// Provides value assignment to the [CREATED_TIME] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_cREATED_TIME(global::Database.YIELD_GROUPING_CODE_OPTION owner, global::System.Nullable<global::System.DateTime> value)
		{
 			// Same write rule as the other flag-gated setters, at slot 2.
 			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetNullableField< global::System.DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
					return;
				}
			}
			owner._cREATED_TIME = value;
		}
		#endregion
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [GROUPING_CODE] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public string OpenAccessEnhancedGet_gROUPING_CODE(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
 			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// Slot 3; strings use GetStringField instead of the generic nullable form,
					// since string is a reference type and cannot be wrapped in Nullable.
					int idx = 3 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, idx))
						return sm.GetStringField(owner, idx, owner._gROUPING_CODE);
				}
			}
			return owner._gROUPING_CODE;
		}
		/// <summary>
		/// Provides value assignment to the [GROUPING_CODE] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_gROUPING_CODE(global::Database.YIELD_GROUPING_CODE_OPTION owner, string value)
		{
 			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					// Old and new strings go to the StateManager at slot 3; a null value is passed
					// along as is.
					sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._gROUPING_CODE, value);
					return;
				}
			}
			owner._gROUPING_CODE = value;
		}
		#endregion
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [RECORD_NO] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public int OpenAccessEnhancedGet_rECORD_NO(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
			
			// The key is returned straight from the backing field with no flag or load check, so
			// reading RECORD_NO never triggers a fetch.
			return owner._rECORD_NO;
		}
		/// <summary>
		/// Provides value assignment to the [RECORD_NO] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_rECORD_NO(global::Database.YIELD_GROUPING_CODE_OPTION owner, int value)
		{
			
			// No flags check here: whenever a StateManager is attached, even before the flags are
			// set, a key write is routed through it as slot 4.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField< int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);		
				return;
			}
			owner._rECORD_NO = value;
		}
		#endregion
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [YIELD_OPTION] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public global::Database.YIELD_OPTION OpenAccessEnhancedGet_yIELD_OPTION(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
			// No flags check either: whenever a StateManager is attached and slot 5 is unloaded,
			// the reference is fetched through it, so the first access to YIELD_OPTION can load
			// the related object.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				// Alphabetical order puts YIELD_OPTION at slot 5, before YIELD_OPTIONS_RECORD_NO
				// at slot 6.
				int idx = 5 + OpenAccessEnhancedInheritedFieldCount;
				if(!sm.IsLoaded(owner, idx))
					return (global::Database.YIELD_OPTION)sm.GetObjectField(owner, idx, owner._yIELD_OPTION);
			}
			return owner._yIELD_OPTION;
		}
		/// <summary>
		/// Provides value assignment to the [YIELD_OPTION] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_yIELD_OPTION(global::Database.YIELD_GROUPING_CODE_OPTION owner, global::Database.YIELD_OPTION value)
		{
			// Reference writes always go through an attached StateManager regardless of flags;
			// otherwise only this backing field changes and _yIELD_OPTIONS_RECORD_NO keeps its old
			// value.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				// The cast result from GetObjectField is not involved here; old and new references
				// are handed over so the runtime can track the link change.
				sm.SetObjectField(owner , 5 + OpenAccessEnhancedInheritedFieldCount, owner._yIELD_OPTION, value);
				return;
			}
			owner._yIELD_OPTION = value;
		}
		#endregion
		#region OpenAccess Property wrapper
		/// <summary>
		/// Provides access to [YIELD_OPTIONS_RECORD_NO] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <returns>A field value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public int OpenAccessEnhancedGet_yIELD_OPTIONS_RECORD_NO(global::Database.YIELD_GROUPING_CODE_OPTION owner)
		{
 			// Same flag-gated lazy read as the other scalar columns, at slot 6.
 			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					int idx = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, idx))
						return sm.GetField< int>(owner, idx, owner._yIELD_OPTIONS_RECORD_NO);
				}
			}
			return owner._yIELD_OPTIONS_RECORD_NO;
		}
		/// <summary>
		/// Provides value assignment to the [YIELD_OPTIONS_RECORD_NO] field by the OpenAccess runtime
		/// </summary>
		/// <param name="owner">The owner instance</param>
		/// <paramref name="value" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public void OpenAccessEnhancedSet_yIELD_OPTIONS_RECORD_NO(global::Database.YIELD_GROUPING_CODE_OPTION owner, int value)
		{
 			// Same flag-gated write as the other scalar columns, at slot 6.
 			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.SetField< int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._yIELD_OPTIONS_RECORD_NO, value);
					return;
				}
			}
			owner._yIELD_OPTIONS_RECORD_NO = value;
		}
		#endregion
		
        /// <summary>
        /// Installs the runtime's StateManager; when one is already attached, the current manager
        /// chooses the successor through ReplacingStateManager, and a first attach simply stores
        /// the new one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Called with an absolute slot number to overwrite a backing field with a value from the
		/// StateManager, assigning the field directly rather than going through the property
		/// setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns an absolute slot into this class's local slot;
			// with that count at 0, fieldNumber 3 lands on case 3 and GROUPING_CODE is replaced.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 1: this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber); break;
				case 2: this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber); break;
				case 3: this._gROUPING_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 4: this._rECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				case 5: this._yIELD_OPTION = (global::Database.YIELD_OPTION)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
				case 6: this._yIELD_OPTIONS_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				// Any number outside 0 to 6 after the subtraction throws, so the runtime's slot
				// numbering must match this switch exactly.
				default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of ReplaceField: hands one backing field's current value to the StateManager
		/// by slot number, reading the field directly so no lazy load is triggered.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Uses the same slot mapping as ReplaceField; fieldNumber 6 provides
			// _yIELD_OPTIONS_RECORD_NO, and a number outside the range throws.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY); break;
				case 1: this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber,  this._cREATED_DATE); break;
				case 2: this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber,  this._cREATED_TIME); break;
				case 3: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._gROUPING_CODE); break;
				case 4: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO); break;
				case 5: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._yIELD_OPTION); break;
				case 6: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber,  this._yIELD_OPTIONS_RECORD_NO); break;
				default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets the StateManager prepare the instance before serialization; the StateManager and
		/// flags fields are NonSerialized, so they do not travel with the data.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
        /// <summary>
        /// Refreshes the cached flags from the StateManager; the flag-gated getters and setters
        /// test this value, so until this runs a newly attached instance still takes their
        /// direct-field paths.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces multiple fields of an instance.
		/// User code should never call this method.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies ReplaceField to each number in order; an empty array does nothing, a null
			// array throws NullReferenceException, and a bad slot throws after the earlier slots
			// are already replaced.
			for (int i=0; i<fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Provides multiple fields from an instance.
		/// User code should never call this method.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same loop as ReplaceFields; an invalid slot throws after the earlier fields have
			// already been provided.
			for (int i=0; i<fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
	
		/// <summary>
		/// Factory passed to the registry as a CreateInstance delegate, so the runtime can build
		/// instances through this private method.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::Database.YIELD_GROUPING_CODE_OPTION();
		}
		
		/// <summary>
		/// Runs once before the type is first used and registers its persistent layout with the
		/// runtime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static YIELD_GROUPING_CODE_OPTION()
		{
			// Seven managed slots, one per backing field.
			OpenAccessEnhancedSlotCount = ((int)(7));
			// Array index equals slot number; each entry binds a private field by reflection to
			// its column name, so renaming a backing field without changing the matching string
			// here makes GetField return null.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos= new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			registryFieldInfos[((int)(0))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_cREATED_BY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_BY");
			registryFieldInfos[((int)(1))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_cREATED_DATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_DATE");
			registryFieldInfos[((int)(2))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_cREATED_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CREATED_TIME");
			registryFieldInfos[((int)(3))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_gROUPING_CODE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "GROUPING_CODE");
			// The first boolean is true only for this primary-key entry; RECORD_NO and
			// YIELD_OPTION are the two entries whose second boolean is false.
			registryFieldInfos[((int)(4))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_rECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "RECORD_NO");
			registryFieldInfos[((int)(5))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_yIELD_OPTION", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "YIELD_OPTION");
			registryFieldInfos[((int)(6))] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Database.YIELD_GROUPING_CODE_OPTION).GetField("_yIELD_OPTIONS_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "YIELD_OPTIONS_RECORD_NO");
			// Registered with no base type.
			global::System.Type baseType = null;
			// Identity is a single int key, matching RECORD_NO and the IntIdentity casts in the
			// key-copy methods.
			global::System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			// Hands the type, identity type, field table, base type and factory delegate to the
			// registry in one call.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Database.YIELD_GROUPING_CODE_OPTION), identityType, registryFieldInfos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total slot count as seen by the runtime: 7 plus the inherited count of 0, giving 7.
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Always throws MemberAccessException, whatever id is passed.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for an id that is not an IntIdentity; the key
			// is written to the backing field directly, not through the StateManager path of the
			// RECORD_NO setter.
			global::Telerik.OpenAccess.RT.OID.IntIdentity intIdentity =(global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = intIdentity.getKey();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds the id from the current backing key, so on an unsaved instance it carries
			// whatever _rECORD_NO holds, 0 by default.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.YIELD_GROUPING_CODE_OPTION), this._rECORD_NO);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// The string is handed unchanged to IntIdentity's constructor, which interprets it.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.YIELD_GROUPING_CODE_OPTION), idString);
		}
		
		/// <summary>
		/// Creates a managed instance for a known id: the StateManager is attached first, then the
		/// flags are read from it, then the key is copied in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			global::Database.YIELD_GROUPING_CODE_OPTION result = new YIELD_GROUPING_CODE_OPTION();
			// Attaching must come before ReplaceFlags, because ReplaceFlags returns without effect
			// while no StateManager is set.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// Copying the key last writes _rECORD_NO directly, so no change is recorded for it
			// even though a StateManager is present.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// Same as the overload above but without an id, so _rECORD_NO keeps its default of 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::Database.YIELD_GROUPING_CODE_OPTION result = new YIELD_GROUPING_CODE_OPTION();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Set only through OpenAccessEnhancedReplaceStateManager in this class; while it is null
		/// every accessor uses its backing field.
		/// </summary>
		[global::System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Cached flags, assigned only in OpenAccessEnhancedReplaceFlags; they start at 0, so the
		/// flag-gated accessors take the direct path until then.
		/// </summary>
		[global::System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Assigned 7 in the static constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Never assigned in this class, so it keeps its default of 0 and each slot offset above
		/// equals the local slot number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
	}
}

#pragma warning restore 1591
