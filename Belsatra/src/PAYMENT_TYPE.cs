/*
 * Holds one payment-type record as an object persisted through Telerik OpenAccess, with seventeen
 * persistent fields keyed by a 16-bit payment code. Each public property forwards to a static get
 * or set helper that either touches the private field directly or, once a state manager is
 * attached and the flag value allows it, routes the read or write through that state manager so it
 * can lazy-load and track changes. The state manager in turn pushes values in and pulls them out
 * through the numbered slot switch in the replace and provide methods, and the static constructor
 * registers those same slot numbers with the persistence registry. A few plain helpers decide
 * whether the record looks ready for insert or update based only on the payment code and the
 * modified flag.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System.Reflection;using System.Collections;using System.Collections.Generic;
namespace Belsatra {
#pragma warning disable 1591

	
    /// <summary>
    /// Every persistent property goes through a numbered slot from 0 to 16; the slot numbers follow
    /// the alphabetical order of the property names, not the order the fields are declared below,
    /// so any added or renamed field must be renumbered consistently in the getters, setters, both
    /// switches and the registry array.
    /// </summary>
    public class PAYMENT_TYPE : global::Belsatra.IExtend, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    
        #region Private persistable fields
 
        
        /// <summary>
        /// Primary key value; its slot is 13 and it is the only field copied into and out of the
        /// object id.
        /// </summary>
        System.Int16 _pAYMENT_CODE;
                
        
        System.Nullable<System.Int32> _gL_ACCOUNT_CODE;
                
        
        string _hOTEL_DESCRIPTION_1;
                
        
        string _hOTEL_DESCRIPTION_2;
                
        
        string _hOTEL_DESCRIPTION_3;
                
        
        string _cUSTOMER_DESCRIPTION_1;
                
        
        string _cUSTOMER_DESCRIPTION_2;
                
        
        string _cUSTOMER_DESCRIPTION_3;
                
        
        string _cUSTOMER_DESCRIPTION_4;
                
        
        System.Nullable<System.Int16> _cATEGORY;
                
        
        string _cOMPANY_NAME;
                
        
        System.Nullable<System.Int16> _oPEN_CASH_DRAWER;
                
        
        System.Nullable<System.Int16> _uSE_WITH_INTERFACE;
                
        
        /// <summary>
        /// Non-nullable, so a new object starts with 0 here unless a value is set before saving.
        /// </summary>
        System.Int16 _iS_ACTIVE;
                
        
        System.Nullable<System.Int16> _tA_CH_NUMBER_LINES;
                
        
        System.Nullable<System.Int32> _tA_CH_REPORT_LL_REF;
        
        /// <summary>
        /// Starts as an empty list, so an object that was never attached to a state manager returns
        /// an empty collection rather than null.
        /// </summary>
        IList<global::Belsatra.INTERFACES_PAYMENT_TYPE> _iNTERFACES_PAYMENT_TYPEs = new System.Collections.Generic.List<INTERFACES_PAYMENT_TYPE>();
        
        #endregion


        #region Constructors
        /// <summary>
        /// Only IsModified is set here; all persistent fields keep their type defaults, which means
        /// PAYMENT_CODE starts at 0 and so ValidateInsert accepts a fresh object.
        /// </summary>
        public PAYMENT_TYPE() {IsModified = false;}
        #endregion

        #region Properties
		
		/// <summary>
		/// Plain auto-property outside the registered slots, so it is not saved; nothing in this
		/// class sets it to true, and ValidateUpdate depends on callers doing so.
		/// </summary>
		public bool IsModified {get; set;}

		/// <summary>
		/// Plain auto-property that is not part of the registered persistent fields and is not read
		/// anywhere in this class.
		/// </summary>
		public global::Belsatra.Model.Database Database {get; set;}
			
		#endregion
		
		#region Functions
		
		
		/// <summary>
		/// Checks only the key; all other fields, including null descriptions, pass
		/// unconditionally.
		/// </summary>
		public bool Validate() 
		{  
              // Because the key is a short, any code from 0 to 32767 passes and only negative
              // codes fail, for example -1 returns false while 0 returns true.
              if (this.PAYMENT_CODE < 0) return false; 

           return true; 
		}

		/// <summary>
		/// Update readiness requires all three conditions: the caller marked the object modified, a
		/// key is set, and the key passes Validate.
		/// </summary>
		public bool ValidateUpdate() 
		{
            // Example: code 5 with IsModified true gives true; code 5 with IsModified false, or
            // code 0 with IsModified true, gives false.
            if (IsModified && PAYMENT_CODE != 0 && Validate())
              return true;

            return false;
		}
		
		/// <summary>
		/// Insert readiness means the key has not been assigned yet.
		/// </summary>
		public bool ValidateInsert() 
		{
            // Since 0 always passes Validate, this returns true exactly when PAYMENT_CODE is 0,
            // regardless of IsModified or any other field.
            if (PAYMENT_CODE == 0 && Validate())
              return true;

            return false;
		}

		#endregion
        
        
        #region Persistable properties
		/// <summary>
		/// Added to every slot number in this class; with 0 here the absolute field numbers seen by
		/// the state manager equal the local slots 0 to 16.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 
			0;

		/// <summary>
		/// Null until the persistence layer attaches the object; while null, every helper below
		/// falls back to plain field access and the status queries report false or null. Marked
		/// non-serialized, so a deserialized copy comes back detached.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Copied from the state manager by OpenAccessEnhancedReplaceFlags; when it is 0 the
		/// getters and setters skip the state manager entirely, and being non-serialized it resets
		/// to 0 on deserialization.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Unlike the other scalar properties, reads of the key never consult the state manager,
        /// while writes go to it whenever one is attached, regardless of the flag value.
        /// </summary>
        public virtual System.Int16 PAYMENT_CODE {
		get{ return OpenAccessEnhancedGet_pAYMENT_CODE(this);}
		set{OpenAccessEnhancedSet_pAYMENT_CODE(this, value);}
		 }
         
        /// <summary>
        /// Each property from here down is a thin wrapper; the persistence behaviour lives in the
        /// matching static get and set helpers, which take the owning instance as their argument.
        /// </summary>
        public virtual System.Nullable<System.Int32> GL_ACCOUNT_CODE {
		get{ return OpenAccessEnhancedGet_gL_ACCOUNT_CODE(this);}
		set{OpenAccessEnhancedSet_gL_ACCOUNT_CODE(this, value);}
		 }
         
        public virtual System.String HOTEL_DESCRIPTION_1 {
		get{ return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this);}
		set{OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);}
		 }
         
        public virtual System.String HOTEL_DESCRIPTION_2 {
		get{ return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(this);}
		set{OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(this, value);}
		 }
         
        public virtual System.String HOTEL_DESCRIPTION_3 {
		get{ return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(this);}
		set{OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(this, value);}
		 }
         
        public virtual System.String CUSTOMER_DESCRIPTION_1 {
		get{ return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this);}
		set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);}
		 }
         
        public virtual System.String CUSTOMER_DESCRIPTION_2 {
		get{ return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(this);}
		set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(this, value);}
		 }
         
        public virtual System.String CUSTOMER_DESCRIPTION_3 {
		get{ return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(this);}
		set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(this, value);}
		 }
         
        public virtual System.String CUSTOMER_DESCRIPTION_4 {
		get{ return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(this);}
		set{OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(this, value);}
		 }
         
        public virtual System.Nullable<System.Int16> CATEGORY {
		get{ return OpenAccessEnhancedGet_cATEGORY(this);}
		set{OpenAccessEnhancedSet_cATEGORY(this, value);}
		 }
         
        public virtual System.String COMPANY_NAME {
		get{ return OpenAccessEnhancedGet_cOMPANY_NAME(this);}
		set{OpenAccessEnhancedSet_cOMPANY_NAME(this, value);}
		 }
         
        public virtual System.Nullable<System.Int16> OPEN_CASH_DRAWER {
		get{ return OpenAccessEnhancedGet_oPEN_CASH_DRAWER(this);}
		set{OpenAccessEnhancedSet_oPEN_CASH_DRAWER(this, value);}
		 }
         
        public virtual System.Nullable<System.Int16> USE_WITH_INTERFACE {
		get{ return OpenAccessEnhancedGet_uSE_WITH_INTERFACE(this);}
		set{OpenAccessEnhancedSet_uSE_WITH_INTERFACE(this, value);}
		 }
         
        /// <summary>
        /// Reads and writes use the non-nullable GetField and SetField path, so a missing value
        /// cannot be represented as null here.
        /// </summary>
        public virtual System.Int16 IS_ACTIVE {
		get{ return OpenAccessEnhancedGet_iS_ACTIVE(this);}
		set{OpenAccessEnhancedSet_iS_ACTIVE(this, value);}
		 }
         
        public virtual System.Nullable<System.Int16> TA_CH_NUMBER_LINES {
		get{ return OpenAccessEnhancedGet_tA_CH_NUMBER_LINES(this);}
		set{OpenAccessEnhancedSet_tA_CH_NUMBER_LINES(this, value);}
		 }
         
        public virtual System.Nullable<System.Int32> TA_CH_REPORT_LL_REF {
		get{ return OpenAccessEnhancedGet_tA_CH_REPORT_LL_REF(this);}
		set{OpenAccessEnhancedSet_tA_CH_REPORT_LL_REF(this, value);}
		 }

        /// <summary>
        /// Only a getter is exposed; callers change the relation by editing the returned list, and
        /// the static setter helper is the only way to replace the list instance itself.
        /// </summary>
        public virtual System.Collections.Generic.IList<global::Belsatra.INTERFACES_PAYMENT_TYPE> INTERFACES_PAYMENT_TYPEs {
			get {
				return 
				  OpenAccessEnhancedGet_iNTERFACES_PAYMENT_TYPEs(this);
				}
		}

         
        #endregion
        
        #region IPersistenceCapable implementation member hiding
        #pragma warning disable 109

		/// <summary>
		/// Returns false for any object that has no state manager, such as one just created with
		/// new.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Reports false while detached; otherwise the state manager decides.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// A detached object reports false here even though it has never been saved.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// The field is named by string; a detached object reports every field as clean.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Reports false while detached; otherwise the state manager decides.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Silently does nothing while detached, so marking a field dirty before attachment has no
		/// lasting effect.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null for a detached object, letting callers tell whether the object belongs to a
		/// persistence context.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null for a detached object; once attached, the id comes from the state manager
		/// rather than from a local field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int16> OpenAccessEnhancedGet_cATEGORY(PAYMENT_TYPE owner)
		{
			// Getter pattern shared by most fields: only a positive flag value with an attached
			// state manager can trigger a state-manager read; a zero or negative flag value reads
			// the field directly.
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 0 plus the inherited count of 0 gives key 0, matching fields[0] in the
					// static constructor and case 0 in both switches.
					int key = 0 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded the state manager is skipped and the local
					// field is returned; only an unloaded slot is fetched, with the current field
					// value passed along.
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetNullableField<System.Int16>(owner, key, owner._cATEGORY);
				}
			}
			
			// Reached when detached, when the flag value is not positive, or when the slot is
			// already loaded.
			return owner._cATEGORY;
		}

		/// <summary>
		/// Setter pattern shared by most fields: any non-zero flag value with an attached state
		/// manager sends the old and new value to the state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cATEGORY(PAYMENT_TYPE owner, global::System.Nullable<System.Int16> value)
		{
			// The test here is != 0 while the getter tests > 0, so a negative flag value routes
			// writes through the state manager but lets reads go straight to the field.
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Passing both the current field and the new value lets the state manager
					// compare and record the change; this method then returns without assigning
					// the field itself.
					stateManager.SetNullableField<System.Int16>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cATEGORY, value);
					return;
				}
			}
			
			// Direct assignment happens only for detached objects or a flag value of 0.
			owner._cATEGORY = value;
		}
		
		/// <summary>
		/// Same getter pattern for the company name, slot 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cOMPANY_NAME(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 1 + 0 = 1, matching fields[1] and case 1 in both switches.
					int key = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._cOMPANY_NAME);
				}
			}
			
			return owner._cOMPANY_NAME;
		}

		/// <summary>
		/// Same setter pattern for the company name, slot 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cOMPANY_NAME(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_NAME, value);
					return;
				}
			}
			
			owner._cOMPANY_NAME = value;
		}
		
		/// <summary>
		/// Customer description slots run 2 through 5 in numeric suffix order; this one is slot 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 2 + 0 = 2, matching fields[2].
					int key = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._cUSTOMER_DESCRIPTION_1);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_1;
		}

		/// <summary>
		/// Setter for slot 2; the slot number must equal the one used by the matching getter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_1 = value;
		}
		
		/// <summary>
		/// Same getter pattern for slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int key = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._cUSTOMER_DESCRIPTION_2);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_2;
		}

		/// <summary>
		/// Same setter pattern for slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_2 = value;
		}
		
		/// <summary>
		/// Same getter pattern for slot 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int key = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._cUSTOMER_DESCRIPTION_3);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_3;
		}

		/// <summary>
		/// Same setter pattern for slot 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_3 = value;
		}
		
		/// <summary>
		/// Same getter pattern for slot 5, the last customer description slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int key = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._cUSTOMER_DESCRIPTION_4);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_4;
		}

		/// <summary>
		/// Same setter pattern for slot 5.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_4 = value;
		}
		
		/// <summary>
		/// Nullable 32-bit field; uses the nullable state-manager path, so null is carried through
		/// rather than converted to 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_gL_ACCOUNT_CODE(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 6 + 0 = 6, matching fields[6] and case 6 in both switches.
					int key = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetNullableField<System.Int32>(owner, key, owner._gL_ACCOUNT_CODE);
				}
			}
			
			return owner._gL_ACCOUNT_CODE;
		}

		/// <summary>
		/// Setter for slot 6 using the nullable Int32 path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_gL_ACCOUNT_CODE(PAYMENT_TYPE owner, global::System.Nullable<System.Int32> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._gL_ACCOUNT_CODE, value);
					return;
				}
			}
			
			owner._gL_ACCOUNT_CODE = value;
		}
		
		/// <summary>
		/// Hotel description slots run 7 through 9; this one is slot 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 7 + 0 = 7, matching fields[7].
					int key = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._hOTEL_DESCRIPTION_1);
				}
			}
			
			return owner._hOTEL_DESCRIPTION_1;
		}

		/// <summary>
		/// Setter for slot 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
					return;
				}
			}
			
			owner._hOTEL_DESCRIPTION_1 = value;
		}
		
		/// <summary>
		/// Getter for slot 8.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int key = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._hOTEL_DESCRIPTION_2);
				}
			}
			
			return owner._hOTEL_DESCRIPTION_2;
		}

		/// <summary>
		/// Setter for slot 8.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
					return;
				}
			}
			
			owner._hOTEL_DESCRIPTION_2 = value;
		}
		
		/// <summary>
		/// Getter for slot 9, the last hotel description slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int key = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetStringField(owner, key, owner._hOTEL_DESCRIPTION_3);
				}
			}
			
			return owner._hOTEL_DESCRIPTION_3;
		}

		/// <summary>
		/// Setter for slot 9.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(PAYMENT_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
					return;
				}
			}
			
			owner._hOTEL_DESCRIPTION_3 = value;
		}
		
		/// <summary>
		/// Collection getter; unlike the scalar getters it ignores the flag value and consults the
		/// state manager whenever one is attached and slot 10 is not loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<INTERFACES_PAYMENT_TYPE> OpenAccessEnhancedGet_iNTERFACES_PAYMENT_TYPEs(PAYMENT_TYPE owner)
		{
			// Detached objects fall through to the local list, which the field initializer makes
			// non-null.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Key 10 + 0 = 10; the object-field calls return object, hence the cast back to
				// the list type.
				int key = 10 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, key))
					return (IList<INTERFACES_PAYMENT_TYPE>)stateManager.GetObjectField(owner, key, owner._iNTERFACES_PAYMENT_TYPEs);
			}
			
			return owner._iNTERFACES_PAYMENT_TYPEs;
		}

		/// <summary>
		/// Replaces the whole list; like the getter it checks only for an attached state manager,
		/// not the flag value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iNTERFACES_PAYMENT_TYPEs(PAYMENT_TYPE owner, global::System.Collections.Generic.IList<INTERFACES_PAYMENT_TYPE> value)
		{
			// When attached, the old and new list go to the state manager and the field is not
			// assigned here.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACES_PAYMENT_TYPEs, value);
				return;
			}
			
			// Detached path; the cast is to the parameter's own type and passing null leaves the
			// field null.
			owner._iNTERFACES_PAYMENT_TYPEs = (IList<INTERFACES_PAYMENT_TYPE>)value;
		}
		
		/// <summary>
		/// Getter for slot 11 using the non-nullable Int16 path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_iS_ACTIVE(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 11 + 0 = 11, matching fields[11] and case 11.
					int key = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetField<System.Int16>(owner, key, owner._iS_ACTIVE);
				}
			}
			
			return owner._iS_ACTIVE;
		}

		/// <summary>
		/// Setter for slot 11.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iS_ACTIVE(PAYMENT_TYPE owner, System.Int16 value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<System.Int16>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._iS_ACTIVE, value);
					return;
				}
			}
			
			owner._iS_ACTIVE = value;
		}
		
		/// <summary>
		/// Getter for slot 12 using the nullable Int16 path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_oPEN_CASH_DRAWER(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 12 + 0 = 12, matching fields[12].
					int key = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetNullableField<System.Int16>(owner, key, owner._oPEN_CASH_DRAWER);
				}
			}
			
			return owner._oPEN_CASH_DRAWER;
		}

		/// <summary>
		/// Setter for slot 12.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oPEN_CASH_DRAWER(PAYMENT_TYPE owner, global::System.Nullable<System.Int16> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._oPEN_CASH_DRAWER, value);
					return;
				}
			}
			
			owner._oPEN_CASH_DRAWER = value;
		}
		
		/// <summary>
		/// Key getter: returns the field with no state-manager involvement, so the value set by
		/// CopyKeyFieldsFromObjectId or a detached assignment is what callers see.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_pAYMENT_CODE(PAYMENT_TYPE owner)
		{

			return owner._pAYMENT_CODE;

		}
		
		/// <summary>
		/// Key setter: skips the flag check used by the other setters, so any attached state
		/// manager receives writes to slot 13.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pAYMENT_CODE(PAYMENT_TYPE owner, System.Int16 value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// 13 + 0 = 13, matching fields[13], case 13 in both switches, and the id built
				// from _pAYMENT_CODE.
				stateManager.SetField<System.Int16>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._pAYMENT_CODE, value);
				return;
			}
			
			// Detached objects store the key directly, which is how a caller assigns a code before
			// the first save.
			owner._pAYMENT_CODE = value;
		}	
		/// <summary>
		/// Getter for slot 14 using the nullable Int16 path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_tA_CH_NUMBER_LINES(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 14 + 0 = 14, matching fields[14].
					int key = 14 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetNullableField<System.Int16>(owner, key, owner._tA_CH_NUMBER_LINES);
				}
			}
			
			return owner._tA_CH_NUMBER_LINES;
		}

		/// <summary>
		/// Setter for slot 14.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tA_CH_NUMBER_LINES(PAYMENT_TYPE owner, global::System.Nullable<System.Int16> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._tA_CH_NUMBER_LINES, value);
					return;
				}
			}
			
			owner._tA_CH_NUMBER_LINES = value;
		}
		
		/// <summary>
		/// Getter for slot 15 using the nullable Int32 path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Int32> OpenAccessEnhancedGet_tA_CH_REPORT_LL_REF(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 15 + 0 = 15, matching fields[15].
					int key = 15 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetNullableField<System.Int32>(owner, key, owner._tA_CH_REPORT_LL_REF);
				}
			}
			
			return owner._tA_CH_REPORT_LL_REF;
		}

		/// <summary>
		/// Setter for slot 15.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tA_CH_REPORT_LL_REF(PAYMENT_TYPE owner, global::System.Nullable<System.Int32> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int32>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._tA_CH_REPORT_LL_REF, value);
					return;
				}
			}
			
			owner._tA_CH_REPORT_LL_REF = value;
		}
		
		/// <summary>
		/// Getter for slot 16, the highest slot; a new slot would need 17 and a larger slot count
		/// and array.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<System.Int16> OpenAccessEnhancedGet_uSE_WITH_INTERFACE(PAYMENT_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Key 16 + 0 = 16, matching fields[16].
					int key = 16 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, key))
						return stateManager.GetNullableField<System.Int16>(owner, key, owner._uSE_WITH_INTERFACE);
				}
			}
			
			return owner._uSE_WITH_INTERFACE;
		}

		/// <summary>
		/// Setter for slot 16.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uSE_WITH_INTERFACE(PAYMENT_TYPE owner, global::System.Nullable<System.Int16> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._uSE_WITH_INTERFACE, value);
					return;
				}
			}
			
			owner._uSE_WITH_INTERFACE = value;
		}

		/// <summary>
		/// Attaching the first state manager just stores it; when one is already present, the
		/// current manager is asked to hand over and its returned value becomes the new manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if(OpenAccessEnhancedStateManager != null)			    OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);			else			    OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Called by the state manager to push a value into the field for a given absolute field
		/// number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the absolute number into a local slot; with a
			// count of 0 they are equal.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{				case 0: // CATEGORY
					_cATEGORY = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
					break;				case 1: // COMPANY_NAME
					_cOMPANY_NAME = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 2: // CUSTOMER_DESCRIPTION_1
					_cUSTOMER_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 3: // CUSTOMER_DESCRIPTION_2
					_cUSTOMER_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 4: // CUSTOMER_DESCRIPTION_3
					_cUSTOMER_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 5: // CUSTOMER_DESCRIPTION_4
					_cUSTOMER_DESCRIPTION_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 6: // GL_ACCOUNT_CODE
					_gL_ACCOUNT_CODE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					break;				case 7: // HOTEL_DESCRIPTION_1
					_hOTEL_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 8: // HOTEL_DESCRIPTION_2
					_hOTEL_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 9: // HOTEL_DESCRIPTION_3
					_hOTEL_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;				case 10: // INTERFACES_PAYMENT_TYPEs
					_iNTERFACES_PAYMENT_TYPEs = (IList<INTERFACES_PAYMENT_TYPE>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;				case 11: // IS_ACTIVE
					_iS_ACTIVE = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;				case 12: // OPEN_CASH_DRAWER
					_oPEN_CASH_DRAWER = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
					break;				case 13: // PAYMENT_CODE
					_pAYMENT_CODE = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
					break;				case 14: // TA_CH_NUMBER_LINES
					_tA_CH_NUMBER_LINES = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
					break;				case 15: // TA_CH_REPORT_LL_REF
					_tA_CH_REPORT_LL_REF = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int32>(this, fieldNumber);
					break;				case 16: // USE_WITH_INTERFACE
					_uSE_WITH_INTERFACE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Int16>(this, fieldNumber);
					break;
				// Any number outside 0 to 16 after the subtraction ends here with a
				// MemberAccessException, so slot lists passed in must match the registered field
				// count.
				default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField: hands the current field value to the state
		/// manager for a given field number, using the same slot mapping.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Each case must use the same slot number as the matching replace case and the get and
			// set helpers, or values would be read from one field and written to another.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{				case 0: // CATEGORY
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, _cATEGORY);
					break;				case 1: // COMPANY_NAME
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOMPANY_NAME);
					break;				case 2: // CUSTOMER_DESCRIPTION_1
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_1);
					break;				case 3: // CUSTOMER_DESCRIPTION_2
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_2);
					break;				case 4: // CUSTOMER_DESCRIPTION_3
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_3);
					break;				case 5: // CUSTOMER_DESCRIPTION_4
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_4);
					break;				case 6: // GL_ACCOUNT_CODE
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, _gL_ACCOUNT_CODE);
					break;				case 7: // HOTEL_DESCRIPTION_1
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_1);
					break;				case 8: // HOTEL_DESCRIPTION_2
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_2);
					break;				case 9: // HOTEL_DESCRIPTION_3
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_3);
					break;				case 10: // INTERFACES_PAYMENT_TYPEs
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _iNTERFACES_PAYMENT_TYPEs);
					break;				case 11: // IS_ACTIVE
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, _iS_ACTIVE);
					break;				case 12: // OPEN_CASH_DRAWER
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, _oPEN_CASH_DRAWER);
					break;				case 13: // PAYMENT_CODE
					OpenAccessEnhancedStateManager.ProvidedField<System.Int16>(this, fieldNumber, _pAYMENT_CODE);
					break;				case 14: // TA_CH_NUMBER_LINES
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, _tA_CH_NUMBER_LINES);
					break;				case 15: // TA_CH_REPORT_LL_REF
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, _tA_CH_REPORT_LL_REF);
					break;				case 16: // USE_WITH_INTERFACE
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, _uSE_WITH_INTERFACE);
					break;
				// Out-of-range slots throw here just as in the replace switch.
				default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets an attached state manager prepare before serialization; a detached object needs no
		/// preparation, so the call returns immediately.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Pulls the flag value that the get and set helpers branch on; must run after a state
		/// manager is attached, because it does nothing while the manager is null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces each listed field in array order; an empty array does nothing, and the first
		/// invalid number throws after earlier fields were already replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		
		/// <summary>
		/// Provides each listed field in array order, with the same empty-array and invalid-number
		/// behaviour as the replace loop.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
		
		/// <summary>
		/// Factory handed to the registry so it can create instances without reflection; the object
		/// starts detached with default values.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::Belsatra.PAYMENT_TYPE();
		}

		/// <summary>
		/// Number of local slots; must equal the highest case number plus one and the size of the
		/// registry array, all 17 here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 
			17;

		/// <summary>
		/// Runs once before first use of the type and registers the field table, key identity type
		/// and factory with the persistence registry.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static PAYMENT_TYPE()
		{
			// Array index equals slot number, so fields[i] describes the field that slot i reads
			// and writes everywhere else in this class.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [17];
			// Each entry locates the private field by its exact name through reflection; renaming
			// a backing field without updating this string makes GetField return null for that
			// entry.
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_cATEGORY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CATEGORY");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_cOMPANY_NAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COMPANY_NAME");
			fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_cUSTOMER_DESCRIPTION_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_1");
			fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_cUSTOMER_DESCRIPTION_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_2");
			fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_cUSTOMER_DESCRIPTION_3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_3");
			fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_cUSTOMER_DESCRIPTION_4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_4");
			fields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_gL_ACCOUNT_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "GL_ACCOUNT_CODE");
			fields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_hOTEL_DESCRIPTION_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_1");
			fields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_hOTEL_DESCRIPTION_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_2");
			fields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_hOTEL_DESCRIPTION_3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_3");
			// The collection entry carries a different second flag from the scalar entries,
			// matching its separate object-field get and set path.
			fields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_iNTERFACES_PAYMENT_TYPEs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "INTERFACES_PAYMENT_TYPEs");
			fields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_iS_ACTIVE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IS_ACTIVE");
			fields[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_oPEN_CASH_DRAWER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OPEN_CASH_DRAWER");
			// The key entry is the only one whose first flag is true, and it is the field that the
			// identity methods below read and write.
			fields[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_pAYMENT_CODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "PAYMENT_CODE");
			fields[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_tA_CH_NUMBER_LINES", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TA_CH_NUMBER_LINES");
			fields[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_tA_CH_REPORT_LL_REF", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TA_CH_REPORT_LL_REF");
			fields[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.PAYMENT_TYPE).GetField("_uSE_WITH_INTERFACE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "USE_WITH_INTERFACE");

			// Passed to the registry as null.
			System.Type assemblyType = null;
			// ShortIdentity matches the Int16 type of _pAYMENT_CODE; the identity methods below
			// build and read ids of this type.
			global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.ShortIdentity);
			// Ties the type to its field table, identity type and factory in one call, so the slot
			// layout is fixed once this constructor has run.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.PAYMENT_TYPE), idType, fields, assemblyType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Total slots the state manager must handle for this type: 17 + 0 = 17.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws, so callers must not expect the key to be copied from the object into an
		/// existing id; ids are created by OpenAccessEnhancedNewObjectIdInstance instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Restores the key from an id, as done by the two-argument OpenAccessEnhancedNewInstance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Casts directly, so an id of any other type throws InvalidCastException.
			global::Telerik.OpenAccess.RT.OID.ShortIdentity shortId_ = (global::Telerik.OpenAccess.RT.OID.ShortIdentity)id;
			// Writes the field directly rather than through the key setter, so no state-manager
			// write is triggered while the key is restored.
			_pAYMENT_CODE = shortId_.getKey();
		}
		
		/// <summary>
		/// Builds an id from the current key; for a fresh object this is an id with key 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.ShortIdentity(typeof(global::Belsatra.PAYMENT_TYPE), _pAYMENT_CODE);
		}
		
		/// <summary>
		/// Builds an id of the same identity type from a string, leaving parsing to ShortIdentity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.ShortIdentity(typeof(global::Belsatra.PAYMENT_TYPE), idString);
		}
		
		/// <summary>
		/// Creates an attached instance whose key comes from the given id; the order of the three
		/// calls matters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Uses the public constructor, so IsModified starts false and the list field starts as
			// an empty list before any state is applied.
			global::Belsatra.PAYMENT_TYPE result = new PAYMENT_TYPE();
		    // Attaches the manager first, because the next call returns early while no manager is
		    // present.
		    result.OpenAccessEnhancedReplaceStateManager(stateManager);
		    // Loads the flag value so later property reads and writes pick the state-manager path
		    // as configured.
		    result.OpenAccessEnhancedReplaceFlags();
			// The key is set last, directly on the field, so PAYMENT_CODE reads the id's key
			// immediately.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// Same as the overload above but without an id, so the key stays 0 until the state manager
		/// supplies it through slot 13.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::Belsatra.PAYMENT_TYPE result = new PAYMENT_TYPE();
		    result.OpenAccessEnhancedReplaceStateManager(stateManager);
		    result.OpenAccessEnhancedReplaceFlags();
			// The returned object is attached and flagged, but every other field still holds its
			// default until the manager replaces it.
			return result;
		}
		
		#pragma warning restore 109
		#endregion IPersistenceCapable implementation member hiding
		
#pragma warning restore 1591
	}
}
