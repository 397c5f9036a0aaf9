/*
 * Maps one stored record onto 25 private fields and keeps those fields in step with a Telerik
 * OpenAccess state manager. Each public property forwards to a static get/set pair. While a state
 * manager is attached and OpenAccessEnhancedFlags allows it, these pairs hand reads of unloaded
 * slots and all writes to that manager; otherwise they read or write the field directly. Every
 * field has a slot number from 0 to 24, given in alphabetical order of field name. That same
 * numbering must match in the accessors, in the ReplaceField and ProvideField switches, and in the
 * registry array built by the static constructor. RECORD_NO, in slot 19, is the only key copied
 * into and out of the IntIdentity object id.
 */
namespace Belsatra
{
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.SPI;
    using System;
    using Telerik.OpenAccess.FetchOptimization;
    using System.Linq.Expressions;

    public partial class MASTER_DETAIL_EXTRA : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Persistent Fields
		/// <summary>
		/// Key field, in slot 19 even though it is declared first.
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId assigns it directly, and
		/// OpenAccessEnhancedNewObjectIdInstance() reads it directly, so neither call goes through
		/// the state manager.
		/// </summary>
		private int _rECORD_NO;
		/// <summary>
		/// Slot 13. It is a non-nullable int, so a new object starts at 0. Validate in the other
		/// part of this class rejects any value below 1, so MD_RECORD_NO must be set before an
		/// insert can pass validation.
		/// </summary>
		private int _mD_RECORD_NO;
		/// <summary>
		/// Slot 4. This and the other Nullable fields in this block start as null and stay null
		/// until they are assigned or filled by the state manager. Only the Nullable accessor
		/// variants (GetNullableField, SetNullableField, ReplacingNullableField,
		/// ProvidedNullableField) are used with them.
		/// </summary>
		private System.Nullable<short> _cONFIRMATION_PRINTED_COUNT;
		private System.Nullable<int> _pOINTS_ACCUMULATED;
		private System.Nullable<int> _nIGHTS_ACCUMULATED;
		private System.Nullable<short> _fREE_NIGHTS_USED;
		private System.Nullable<short> _hIDE_RATE;
		private System.Nullable<short> _fORCE_ACCEPT_ROOM_RATE_BITMAP;
		private System.Nullable<short> _pRESENT;
		private System.Nullable<int> _cOMPANY_USER;
		private System.Nullable<int> _nUMBER_OTHER_NAMES;
		private System.Nullable<int> _oRIGIN;
		/// <summary>
		/// Slots 20 and 21. The date and the time are kept as two separate nullable DateTime
		/// fields, each with its own slot, so they can be read, written and replaced independently.
		/// </summary>
		private System.Nullable<System.DateTime> _rEP_UPDATE_DATE;
		private System.Nullable<System.DateTime> _rEP_UPDATE_TIME;
		/// <summary>
		/// Slot 0, a string. String fields go through the String accessor family (GetStringField,
		/// SetStringField, ReplacingStringField, ProvidedStringField) rather than the generic ones.
		/// </summary>
		private string _cANCEL_ORIGINATOR_CODE;
		/// <summary>
		/// Slot 2, a non-nullable short that defaults to 0. It uses the generic
		/// GetField&lt;short&gt;/SetField&lt;short&gt; calls, not the Nullable ones.
		/// </summary>
		private short _cOMMENT_GUEST_VIEWABLE;
		private string _sOURCE;
		private System.Nullable<short> _rOOM_STAY_RPH;
		private string _cONFIRMATION_SENT_TO;
		/// <summary>
		/// Slot 5. Unlike the other int columns except the two record numbers, this one is not
		/// nullable, so it reads as 0 until assigned and can never hold null.
		/// </summary>
		private int _cONFIRMATION_SENT_BY;
		private System.Nullable<System.DateTime> _cONFIRMATION_SENT_DATE;
		private System.Nullable<System.DateTime> _cONFIRMATION_SENT_TIME;
		/// <summary>
		/// Slot 1, a nullable int read and written with the
		/// GetNullableField&lt;int&gt;/SetNullableField&lt;int&gt; calls.
		/// </summary>
		private System.Nullable<int> _cANCEL_POLICY_RECORD_NO;
		/// <summary>
		/// Slots 24 and 12 are the last two fields, both non-nullable shorts that default to 0 on a
		/// new object.
		/// </summary>
		private short _tERMS_AND_CONDITIONS_ACCEPTED;
		private short _kEEP_RATE;
        #endregion


        #region Persistent Properties
		/// <summary>
		/// Public face of slot 19. The getter bypasses the state manager entirely. The setter
		/// routes through the manager whenever one is attached, whatever the flags. In the other
		/// part of this class, ValidateInsert treats 0 as not yet stored, ValidateUpdate requires a
		/// nonzero value, and Validate rejects negatives.
		/// </summary>
		public virtual int RECORD_NO 
		{ 
			get 
			{
				// Delegates to the static getter so that code holding only the owner reference,
				// such as the state manager, can use the same access logic.
				return OpenAccessEnhancedGet_rECORD_NO(this);
			}
			set 
			{
				OpenAccessEnhancedSet_rECORD_NO(this, value);
			}
		} 

		/// <summary>
		/// Slot 13. Both directions go through the flag and state manager checks in the static
		/// pair. Validate in the other part of this class requires MD_RECORD_NO to be at least 1.
		/// </summary>
		public virtual int MD_RECORD_NO 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_mD_RECORD_NO(this);
			}
			set 
			{
				OpenAccessEnhancedSet_mD_RECORD_NO(this, value);
			}
		} 

		/// <summary>
		/// Slot 4, a nullable short. It is virtual like every persistent property here, so a
		/// subclass can intercept access, but the stored value still lives in
		/// _cONFIRMATION_PRINTED_COUNT.
		/// </summary>
		public virtual System.Nullable<short> CONFIRMATION_PRINTED_COUNT 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cONFIRMATION_PRINTED_COUNT(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cONFIRMATION_PRINTED_COUNT(this, value);
			}
		} 

		/// <summary>
		/// Slot 17, a nullable int. Reads may be served by the state manager when the slot is not
		/// loaded; writes go to SetNullableField&lt;int&gt; when flags are nonzero and a manager is
		/// attached.
		/// </summary>
		public virtual System.Nullable<int> POINTS_ACCUMULATED 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_pOINTS_ACCUMULATED(this);
			}
			set 
			{
				OpenAccessEnhancedSet_pOINTS_ACCUMULATED(this, value);
			}
		} 

		/// <summary>
		/// Slot 14, a nullable int with the same routing as POINTS_ACCUMULATED.
		/// </summary>
		public virtual System.Nullable<int> NIGHTS_ACCUMULATED 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_nIGHTS_ACCUMULATED(this);
			}
			set 
			{
				OpenAccessEnhancedSet_nIGHTS_ACCUMULATED(this, value);
			}
		} 

		/// <summary>
		/// Slot 10, a nullable short.
		/// </summary>
		public virtual System.Nullable<short> FREE_NIGHTS_USED 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_fREE_NIGHTS_USED(this);
			}
			set 
			{
				OpenAccessEnhancedSet_fREE_NIGHTS_USED(this, value);
			}
		} 

		/// <summary>
		/// Slot 11, a nullable short.
		/// </summary>
		public virtual System.Nullable<short> HIDE_RATE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_hIDE_RATE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_hIDE_RATE(this, value);
			}
		} 

		/// <summary>
		/// Slot 9, a nullable short. The value is passed through unchanged; no bit handling happens
		/// in this class.
		/// </summary>
		public virtual System.Nullable<short> FORCE_ACCEPT_ROOM_RATE_BITMAP 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_fORCE_ACCEPT_ROOM_RATE_BITMAP(this);
			}
			set 
			{
				OpenAccessEnhancedSet_fORCE_ACCEPT_ROOM_RATE_BITMAP(this, value);
			}
		} 

		/// <summary>
		/// Slot 18, a nullable short.
		/// </summary>
		public virtual System.Nullable<short> PRESENT 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_pRESENT(this);
			}
			set 
			{
				OpenAccessEnhancedSet_pRESENT(this, value);
			}
		} 

		/// <summary>
		/// Slot 3, a nullable int.
		/// </summary>
		public virtual System.Nullable<int> COMPANY_USER 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cOMPANY_USER(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cOMPANY_USER(this, value);
			}
		} 

		/// <summary>
		/// Slot 15, a nullable int.
		/// </summary>
		public virtual System.Nullable<int> NUMBER_OTHER_NAMES 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_nUMBER_OTHER_NAMES(this);
			}
			set 
			{
				OpenAccessEnhancedSet_nUMBER_OTHER_NAMES(this, value);
			}
		} 

		/// <summary>
		/// Slot 16, a nullable int.
		/// </summary>
		public virtual System.Nullable<int> ORIGIN 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_oRIGIN(this);
			}
			set 
			{
				OpenAccessEnhancedSet_oRIGIN(this, value);
			}
		} 

		/// <summary>
		/// Slot 20, a nullable DateTime that is routed through
		/// GetNullableField&lt;System.DateTime&gt; and SetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		public virtual System.Nullable<System.DateTime> REP_UPDATE_DATE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_rEP_UPDATE_DATE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_rEP_UPDATE_DATE(this, value);
			}
		} 

		/// <summary>
		/// Slot 21, a nullable DateTime kept separate from REP_UPDATE_DATE. Setting one does not
		/// touch the other.
		/// </summary>
		public virtual System.Nullable<System.DateTime> REP_UPDATE_TIME 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_rEP_UPDATE_TIME(this);
			}
			set 
			{
				OpenAccessEnhancedSet_rEP_UPDATE_TIME(this, value);
			}
		} 

		/// <summary>
		/// Slot 0, a string, so null is a legal value and passes through the accessors unchanged.
		/// </summary>
		public virtual string CANCEL_ORIGINATOR_CODE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cANCEL_ORIGINATOR_CODE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cANCEL_ORIGINATOR_CODE(this, value);
			}
		} 

		/// <summary>
		/// Slot 2, a non-nullable short, so it cannot be cleared to null. Assigning 0 is the
		/// nearest equivalent.
		/// </summary>
		public virtual short COMMENT_GUEST_VIEWABLE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cOMMENT_GUEST_VIEWABLE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cOMMENT_GUEST_VIEWABLE(this, value);
			}
		} 

		/// <summary>
		/// Slot 23, a string.
		/// </summary>
		public virtual string SOURCE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_sOURCE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_sOURCE(this, value);
			}
		} 

		/// <summary>
		/// Slot 22, a nullable short.
		/// </summary>
		public virtual System.Nullable<short> ROOM_STAY_RPH 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_rOOM_STAY_RPH(this);
			}
			set 
			{
				OpenAccessEnhancedSet_rOOM_STAY_RPH(this, value);
			}
		} 

		/// <summary>
		/// Slot 8, a string.
		/// </summary>
		public virtual string CONFIRMATION_SENT_TO 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cONFIRMATION_SENT_TO(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cONFIRMATION_SENT_TO(this, value);
			}
		} 

		/// <summary>
		/// Slot 5, a non-nullable int.
		/// </summary>
		public virtual int CONFIRMATION_SENT_BY 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cONFIRMATION_SENT_BY(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cONFIRMATION_SENT_BY(this, value);
			}
		} 

		/// <summary>
		/// Slot 6, a nullable DateTime. The separate CONFIRMATION_SENT_TIME lives in slot 7.
		/// </summary>
		public virtual System.Nullable<System.DateTime> CONFIRMATION_SENT_DATE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cONFIRMATION_SENT_DATE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cONFIRMATION_SENT_DATE(this, value);
			}
		} 

		/// <summary>
		/// Slot 7, a nullable DateTime.
		/// </summary>
		public virtual System.Nullable<System.DateTime> CONFIRMATION_SENT_TIME 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cONFIRMATION_SENT_TIME(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cONFIRMATION_SENT_TIME(this, value);
			}
		} 

		/// <summary>
		/// Slot 1, a nullable int.
		/// </summary>
		public virtual System.Nullable<int> CANCEL_POLICY_RECORD_NO 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_cANCEL_POLICY_RECORD_NO(this);
			}
			set 
			{
				OpenAccessEnhancedSet_cANCEL_POLICY_RECORD_NO(this, value);
			}
		} 

		/// <summary>
		/// Slot 24, the highest slot number. It is a non-nullable short.
		/// </summary>
		public virtual short TERMS_AND_CONDITIONS_ACCEPTED 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_tERMS_AND_CONDITIONS_ACCEPTED(this);
			}
			set 
			{
				OpenAccessEnhancedSet_tERMS_AND_CONDITIONS_ACCEPTED(this, value);
			}
		} 

		/// <summary>
		/// Slot 12, a non-nullable short.
		/// </summary>
		public virtual short KEEP_RATE 
		{ 
			get 
			{
				return OpenAccessEnhancedGet_kEEP_RATE(this);
			}
			set 
			{
				OpenAccessEnhancedSet_kEEP_RATE(this, value);
			}
		} 
        #endregion


		#region Enhanced Metadata
        /// <summary>
        /// Added to every slot number in this class. At 0, the local and absolute slot numbers are
        /// equal: for example, CONFIRMATION_PRINTED_COUNT uses IDX = 4 + 0 = 4. The static field
        /// initializer runs before the static constructor body, so the value is already 0 there.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Assigned only once, to 25, in the static constructor. It sizes the registry array, so it
        /// must equal the number of persistent fields and switch cases.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion


		#region Enhanced Methods
        /// <summary>
        /// Returns false, instead of throwing, when no state manager is attached. Each of the
        /// status queries below follows the same rule.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() 
		{
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Reports whether the attached manager tracks this object as transactional. It is false
        /// when detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() 
		{
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Reports whether the attached manager considers this object new. It is false when
        /// detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() 
		{
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// Passes fieldName straight to the manager. When detached it returns false for any name,
        /// including null or unknown names.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Reports whether the attached manager marks this object deleted. It is false when
        /// detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() 
		{
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Silently does nothing when detached, so marking a field dirty on an object with no
        /// manager is not remembered anywhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached. Callers must check for null before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when detached. Otherwise it returns the manager's id, which
        /// OpenAccessEnhancedNewObjectIdInstance builds from _rECORD_NO as an IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
		{
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion


		#region Enhanced Fields
        /// <summary>
        /// Marked NonSerialized, so a serialized copy comes back with a null manager, and every
        /// accessor on it then falls back to the plain fields.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// The sign of this value controls the routing: getters consult the manager only when it is
        /// above 0, and setters only when it is not 0. Example: with -1, a getter returns the field
        /// directly but a setter still calls the manager; with 0, both use the field. It is also
        /// NonSerialized and is refreshed by OpenAccessEnhancedReplaceFlags.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        #endregion


		#region Enhanced Properties		
		/// <summary>
		/// Slot 0 getter. The field value is returned unless all three conditions hold: flags above
		/// 0, a manager attached, and IsLoaded false for the slot. Only in that case does the
		/// manager supply the result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cANCEL_ORIGINATOR_CODE(MASTER_DETAIL_EXTRA owner) 
		{
			// A strictly positive test. Zero or negative flags skip the manager even when one is
			// attached.
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				// Copied into a local so the null check and the calls that follow use the same
				// reference.
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					// Absolute slot number: the local index 0 plus the inherited count, giving 0.
					int IDX = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						// Passes the current field value along with the slot, and returns whatever
						// the manager gives back for it.
						return stateManager.GetStringField(owner, IDX, owner._cANCEL_ORIGINATOR_CODE);
					}
				}
			}
			// Reached when there is no manager, when flags are 0 or less, or when the slot is
			// already loaded.
			return owner._cANCEL_ORIGINATOR_CODE;
		}

		/// <summary>
		/// Slot 0 setter. With nonzero flags and an attached manager, it hands the old and new
		/// values to SetStringField and returns. Otherwise it assigns the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_ORIGINATOR_CODE(MASTER_DETAIL_EXTRA owner, string value) 
		{
			// A nonzero test, unlike the getter's positive test, so negative flags still send
			// writes to the manager.
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					// The early return means this method does not write the field itself in this
					// branch. Any change to _cANCEL_ORIGINATOR_CODE is left to the state manager.
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_ORIGINATOR_CODE, value);
					return;
				}
			}
			// Plain assignment, used when detached or when flags are 0.
			owner._cANCEL_ORIGINATOR_CODE = value;
		}

		/// <summary>
		/// Slot 1 getter for a nullable int. It follows the same flag, manager and IsLoaded checks
		/// as slot 0, using GetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cANCEL_POLICY_RECORD_NO(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<int>(owner, IDX, owner._cANCEL_POLICY_RECORD_NO);
					}
				}
			}
			return owner._cANCEL_POLICY_RECORD_NO;
		}

		/// <summary>
		/// Slot 1 setter. When flags are nonzero and a manager is attached, it passes the old and
		/// new nullable values to SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCEL_POLICY_RECORD_NO(MASTER_DETAIL_EXTRA owner, System.Nullable<int> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cANCEL_POLICY_RECORD_NO, value);
					return;
				}
			}
			owner._cANCEL_POLICY_RECORD_NO = value;
		}

		/// <summary>
		/// Slot 2 getter. Being a non-nullable short, it uses the generic GetField&lt;short&gt;
		/// instead of a Nullable or String variant.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_cOMMENT_GUEST_VIEWABLE(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetField<short>(owner, IDX, owner._cOMMENT_GUEST_VIEWABLE);
					}
				}
			}
			return owner._cOMMENT_GUEST_VIEWABLE;
		}

		/// <summary>
		/// Slot 2 setter, routed through SetField&lt;short&gt; under the nonzero-flags rule.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cOMMENT_GUEST_VIEWABLE(MASTER_DETAIL_EXTRA owner, short value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetField<short>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cOMMENT_GUEST_VIEWABLE, value);
					return;
				}
			}
			owner._cOMMENT_GUEST_VIEWABLE = value;
		}

		/// <summary>
		/// Slot 3 getter for a nullable int via GetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_cOMPANY_USER(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<int>(owner, IDX, owner._cOMPANY_USER);
					}
				}
			}
			return owner._cOMPANY_USER;
		}

		/// <summary>
		/// Slot 3 setter via SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cOMPANY_USER(MASTER_DETAIL_EXTRA owner, System.Nullable<int> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cOMPANY_USER, value);
					return;
				}
			}
			owner._cOMPANY_USER = value;
		}

		/// <summary>
		/// Slot 4 getter for a nullable short. The index passed is 4 + 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_cONFIRMATION_PRINTED_COUNT(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<short>(owner, IDX, owner._cONFIRMATION_PRINTED_COUNT);
					}
				}
			}
			return owner._cONFIRMATION_PRINTED_COUNT;
		}

		/// <summary>
		/// Slot 4 setter via SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONFIRMATION_PRINTED_COUNT(MASTER_DETAIL_EXTRA owner, System.Nullable<short> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATION_PRINTED_COUNT, value);
					return;
				}
			}
			owner._cONFIRMATION_PRINTED_COUNT = value;
		}

		/// <summary>
		/// Slot 5 getter. It is a non-nullable int, so it uses GetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cONFIRMATION_SENT_BY(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetField<int>(owner, IDX, owner._cONFIRMATION_SENT_BY);
					}
				}
			}
			return owner._cONFIRMATION_SENT_BY;
		}

		/// <summary>
		/// Slot 5 setter via SetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONFIRMATION_SENT_BY(MASTER_DETAIL_EXTRA owner, int value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATION_SENT_BY, value);
					return;
				}
			}
			owner._cONFIRMATION_SENT_BY = value;
		}

		/// <summary>
		/// Slot 6 getter for a nullable DateTime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cONFIRMATION_SENT_DATE(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<System.DateTime>(owner, IDX, owner._cONFIRMATION_SENT_DATE);
					}
				}
			}
			return owner._cONFIRMATION_SENT_DATE;
		}

		/// <summary>
		/// Slot 6 setter via SetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONFIRMATION_SENT_DATE(MASTER_DETAIL_EXTRA owner, System.Nullable<System.DateTime> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<System.DateTime>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATION_SENT_DATE, value);
					return;
				}
			}
			owner._cONFIRMATION_SENT_DATE = value;
		}

		/// <summary>
		/// Slot 7 getter for a nullable DateTime. It is independent of slot 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cONFIRMATION_SENT_TIME(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<System.DateTime>(owner, IDX, owner._cONFIRMATION_SENT_TIME);
					}
				}
			}
			return owner._cONFIRMATION_SENT_TIME;
		}

		/// <summary>
		/// Slot 7 setter via SetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONFIRMATION_SENT_TIME(MASTER_DETAIL_EXTRA owner, System.Nullable<System.DateTime> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<System.DateTime>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATION_SENT_TIME, value);
					return;
				}
			}
			owner._cONFIRMATION_SENT_TIME = value;
		}

		/// <summary>
		/// Slot 8 getter for a string via GetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cONFIRMATION_SENT_TO(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetStringField(owner, IDX, owner._cONFIRMATION_SENT_TO);
					}
				}
			}
			return owner._cONFIRMATION_SENT_TO;
		}

		/// <summary>
		/// Slot 8 setter via SetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONFIRMATION_SENT_TO(MASTER_DETAIL_EXTRA owner, string value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cONFIRMATION_SENT_TO, value);
					return;
				}
			}
			owner._cONFIRMATION_SENT_TO = value;
		}

		/// <summary>
		/// Slot 9 getter for a nullable short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_fORCE_ACCEPT_ROOM_RATE_BITMAP(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<short>(owner, IDX, owner._fORCE_ACCEPT_ROOM_RATE_BITMAP);
					}
				}
			}
			return owner._fORCE_ACCEPT_ROOM_RATE_BITMAP;
		}

		/// <summary>
		/// Slot 9 setter via SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fORCE_ACCEPT_ROOM_RATE_BITMAP(MASTER_DETAIL_EXTRA owner, System.Nullable<short> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<short>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._fORCE_ACCEPT_ROOM_RATE_BITMAP, value);
					return;
				}
			}
			owner._fORCE_ACCEPT_ROOM_RATE_BITMAP = value;
		}

		/// <summary>
		/// Slot 10 getter for a nullable short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_fREE_NIGHTS_USED(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<short>(owner, IDX, owner._fREE_NIGHTS_USED);
					}
				}
			}
			return owner._fREE_NIGHTS_USED;
		}

		/// <summary>
		/// Slot 10 setter via SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fREE_NIGHTS_USED(MASTER_DETAIL_EXTRA owner, System.Nullable<short> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<short>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._fREE_NIGHTS_USED, value);
					return;
				}
			}
			owner._fREE_NIGHTS_USED = value;
		}

		/// <summary>
		/// Slot 11 getter for a nullable short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_hIDE_RATE(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<short>(owner, IDX, owner._hIDE_RATE);
					}
				}
			}
			return owner._hIDE_RATE;
		}

		/// <summary>
		/// Slot 11 setter via SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hIDE_RATE(MASTER_DETAIL_EXTRA owner, System.Nullable<short> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<short>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._hIDE_RATE, value);
					return;
				}
			}
			owner._hIDE_RATE = value;
		}

		/// <summary>
		/// Slot 12 getter for a non-nullable short via GetField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_kEEP_RATE(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetField<short>(owner, IDX, owner._kEEP_RATE);
					}
				}
			}
			return owner._kEEP_RATE;
		}

		/// <summary>
		/// Slot 12 setter via SetField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_kEEP_RATE(MASTER_DETAIL_EXTRA owner, short value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetField<short>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._kEEP_RATE, value);
					return;
				}
			}
			owner._kEEP_RATE = value;
		}

		/// <summary>
		/// Slot 13 getter for a non-nullable int via GetField&lt;int&gt;. Unlike the key in slot
		/// 19, it still checks the flags and IsLoaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mD_RECORD_NO(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetField<int>(owner, IDX, owner._mD_RECORD_NO);
					}
				}
			}
			return owner._mD_RECORD_NO;
		}

		/// <summary>
		/// Slot 13 setter via SetField&lt;int&gt;. It honours the flags, unlike the slot 19 setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mD_RECORD_NO(MASTER_DETAIL_EXTRA owner, int value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetField<int>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._mD_RECORD_NO, value);
					return;
				}
			}
			owner._mD_RECORD_NO = value;
		}

		/// <summary>
		/// Slot 14 getter for a nullable int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_nIGHTS_ACCUMULATED(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 14 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<int>(owner, IDX, owner._nIGHTS_ACCUMULATED);
					}
				}
			}
			return owner._nIGHTS_ACCUMULATED;
		}

		/// <summary>
		/// Slot 14 setter via SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nIGHTS_ACCUMULATED(MASTER_DETAIL_EXTRA owner, System.Nullable<int> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<int>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._nIGHTS_ACCUMULATED, value);
					return;
				}
			}
			owner._nIGHTS_ACCUMULATED = value;
		}

		/// <summary>
		/// Slot 15 getter for a nullable int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_nUMBER_OTHER_NAMES(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 15 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<int>(owner, IDX, owner._nUMBER_OTHER_NAMES);
					}
				}
			}
			return owner._nUMBER_OTHER_NAMES;
		}

		/// <summary>
		/// Slot 15 setter via SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_OTHER_NAMES(MASTER_DETAIL_EXTRA owner, System.Nullable<int> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<int>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_OTHER_NAMES, value);
					return;
				}
			}
			owner._nUMBER_OTHER_NAMES = value;
		}

		/// <summary>
		/// Slot 16 getter for a nullable int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_oRIGIN(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 16 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<int>(owner, IDX, owner._oRIGIN);
					}
				}
			}
			return owner._oRIGIN;
		}

		/// <summary>
		/// Slot 16 setter via SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oRIGIN(MASTER_DETAIL_EXTRA owner, System.Nullable<int> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<int>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._oRIGIN, value);
					return;
				}
			}
			owner._oRIGIN = value;
		}

		/// <summary>
		/// Slot 17 getter for a nullable int.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_pOINTS_ACCUMULATED(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 17 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<int>(owner, IDX, owner._pOINTS_ACCUMULATED);
					}
				}
			}
			return owner._pOINTS_ACCUMULATED;
		}

		/// <summary>
		/// Slot 17 setter via SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOINTS_ACCUMULATED(MASTER_DETAIL_EXTRA owner, System.Nullable<int> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<int>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._pOINTS_ACCUMULATED, value);
					return;
				}
			}
			owner._pOINTS_ACCUMULATED = value;
		}

		/// <summary>
		/// Slot 18 getter for a nullable short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pRESENT(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 18 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<short>(owner, IDX, owner._pRESENT);
					}
				}
			}
			return owner._pRESENT;
		}

		/// <summary>
		/// Slot 18 setter via SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRESENT(MASTER_DETAIL_EXTRA owner, System.Nullable<short> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<short>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._pRESENT, value);
					return;
				}
			}
			owner._pRESENT = value;
		}

		/// <summary>
		/// Slot 19 getter. It has no flags, manager or IsLoaded check at all, so it returns
		/// _rECORD_NO in every state, including before the manager has supplied it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECORD_NO(MASTER_DETAIL_EXTRA owner) 
		{
			return owner._rECORD_NO;
		}

		/// <summary>
		/// Slot 19 setter. It skips the flags test entirely. Example: with flags 0 and a manager
		/// attached, the other setters write their fields directly, but this one still calls
		/// SetField&lt;int&gt; and returns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECORD_NO(MASTER_DETAIL_EXTRA owner, int value) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) 
			{
				stateManager.SetField<int>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
				return;
			}
			// Reached only when no state manager is attached.
			owner._rECORD_NO = value;
        }

		/// <summary>
		/// Slot 20 getter for a nullable DateTime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rEP_UPDATE_DATE(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 20 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<System.DateTime>(owner, IDX, owner._rEP_UPDATE_DATE);
					}
				}
			}
			return owner._rEP_UPDATE_DATE;
		}

		/// <summary>
		/// Slot 20 setter via SetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEP_UPDATE_DATE(MASTER_DETAIL_EXTRA owner, System.Nullable<System.DateTime> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<System.DateTime>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._rEP_UPDATE_DATE, value);
					return;
				}
			}
			owner._rEP_UPDATE_DATE = value;
		}

		/// <summary>
		/// Slot 21 getter for a nullable DateTime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_rEP_UPDATE_TIME(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 21 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<System.DateTime>(owner, IDX, owner._rEP_UPDATE_TIME);
					}
				}
			}
			return owner._rEP_UPDATE_TIME;
		}

		/// <summary>
		/// Slot 21 setter via SetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEP_UPDATE_TIME(MASTER_DETAIL_EXTRA owner, System.Nullable<System.DateTime> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<System.DateTime>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._rEP_UPDATE_TIME, value);
					return;
				}
			}
			owner._rEP_UPDATE_TIME = value;
		}

		/// <summary>
		/// Slot 22 getter for a nullable short.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_rOOM_STAY_RPH(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 22 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetNullableField<short>(owner, IDX, owner._rOOM_STAY_RPH);
					}
				}
			}
			return owner._rOOM_STAY_RPH;
		}

		/// <summary>
		/// Slot 22 setter via SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rOOM_STAY_RPH(MASTER_DETAIL_EXTRA owner, System.Nullable<short> value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetNullableField<short>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_STAY_RPH, value);
					return;
				}
			}
			owner._rOOM_STAY_RPH = value;
		}

		/// <summary>
		/// Slot 23 getter for a string via GetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sOURCE(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 23 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetStringField(owner, IDX, owner._sOURCE);
					}
				}
			}
			return owner._sOURCE;
		}

		/// <summary>
		/// Slot 23 setter via SetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sOURCE(MASTER_DETAIL_EXTRA owner, string value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._sOURCE, value);
					return;
				}
			}
			owner._sOURCE = value;
		}

		/// <summary>
		/// Slot 24 getter for a non-nullable short via GetField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_tERMS_AND_CONDITIONS_ACCEPTED(MASTER_DETAIL_EXTRA owner) 
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					int IDX = 24 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, IDX)) 
					{
						return stateManager.GetField<short>(owner, IDX, owner._tERMS_AND_CONDITIONS_ACCEPTED);
					}
				}
			}
			return owner._tERMS_AND_CONDITIONS_ACCEPTED;
		}

		/// <summary>
		/// Slot 24 setter via SetField&lt;short&gt;, the last of the 25 accessor pairs.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tERMS_AND_CONDITIONS_ACCEPTED(MASTER_DETAIL_EXTRA owner, short value) 
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) 
				{
					stateManager.SetField<short>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._tERMS_AND_CONDITIONS_ACCEPTED, value);
					return;
				}
			}
			owner._tERMS_AND_CONDITIONS_ACCEPTED = value;
		}
        #endregion


        #region Enhanced Methods

        /// <summary>
        /// With no manager yet, it stores the given one directly. Otherwise the current manager's
        /// ReplacingStateManager result is stored, so the existing manager decides what ends up
        /// attached, and the argument may not be stored as passed.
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
        /// Stores the manager's value for one absolute slot number into the matching field,
        /// bypassing the property setters. The manager must not be null here; nothing is checked,
        /// so a detached object fails on the first case it reaches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// Subtracting the inherited count turns the absolute slot into the local case label.
			// With 0 inherited, slot 19 maps to case 19, which writes _rECORD_NO.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				// The case order and the Replacing call variant must match each field's slot and
				// type. For example, case 0 is a string, so it uses ReplacingStringField.
				case 0:
					_cANCEL_ORIGINATOR_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					_cANCEL_POLICY_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 2:
					_cOMMENT_GUEST_VIEWABLE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				case 3:
					_cOMPANY_USER = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 4:
					_cONFIRMATION_PRINTED_COUNT = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 5:
					_cONFIRMATION_SENT_BY = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 6:
					_cONFIRMATION_SENT_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 7:
					_cONFIRMATION_SENT_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 8:
					_cONFIRMATION_SENT_TO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 9:
					_fORCE_ACCEPT_ROOM_RATE_BITMAP = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 10:
					_fREE_NIGHTS_USED = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 11:
					_hIDE_RATE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 12:
					_kEEP_RATE = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				// Case 13 writes the non-nullable _mD_RECORD_NO through ReplacingField<int>.
				case 13:
					_mD_RECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 14:
					_nIGHTS_ACCUMULATED = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 15:
					_nUMBER_OTHER_NAMES = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 16:
					_oRIGIN = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 17:
					_pOINTS_ACCUMULATED = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 18:
					_pRESENT = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				// Case 19 replaces the key field, which is the only way the manager can set
				// _rECORD_NO apart from CopyKeyFieldsFromObjectId.
				case 19:
					_rECORD_NO = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 20:
					_rEP_UPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 21:
					_rEP_UPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 22:
					_rOOM_STAY_RPH = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 23:
					_sOURCE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 24:
					_tERMS_AND_CONDITIONS_ACCEPTED = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
					break;
				// Any number outside 0 to 24 after the offset, such as 25 or -1, throws
				// MemberAccessException and leaves every field unchanged.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
            return;
        }

        /// <summary>
        /// The mirror of ReplaceField: it pushes the current value of one field to the manager
        /// under its absolute slot number. It also needs a non-null manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// Uses the same offset and case numbering as ReplaceField, so a slot provided here and
			// later replaced refers to the same field.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				// Case 0 hands a string, so it uses ProvidedStringField. The other cases choose
				// ProvidedField or ProvidedNullableField by the field's type.
				case 0:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cANCEL_ORIGINATOR_CODE);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cANCEL_POLICY_RECORD_NO);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _cOMMENT_GUEST_VIEWABLE);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cOMPANY_USER);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cONFIRMATION_PRINTED_COUNT);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _cONFIRMATION_SENT_BY);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cONFIRMATION_SENT_DATE);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _cONFIRMATION_SENT_TIME);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cONFIRMATION_SENT_TO);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _fORCE_ACCEPT_ROOM_RATE_BITMAP);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _fREE_NIGHTS_USED);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _hIDE_RATE);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _kEEP_RATE);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mD_RECORD_NO);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _nIGHTS_ACCUMULATED);
					break;
				case 15:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_OTHER_NAMES);
					break;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _oRIGIN);
					break;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _pOINTS_ACCUMULATED);
					break;
				case 18:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _pRESENT);
					break;
				// Case 19 provides the key field, even though its getter never consults the
				// manager.
				case 19:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _rECORD_NO);
					break;
				case 20:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _rEP_UPDATE_DATE);
					break;
				case 21:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _rEP_UPDATE_TIME);
					break;
				case 22:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _rOOM_STAY_RPH);
					break;
				case 23:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _sOURCE);
					break;
				case 24:
					OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _tERMS_AND_CONDITIONS_ACCEPTED);
					break;
				// Invalid slot numbers throw MemberAccessException, matching the ReplaceField
				// default.
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
				return;
		}

        /// <summary>
        /// Gives the attached manager a chance to act before the object is serialized. It is a
        /// no-op when detached, and the manager and flags themselves are not serialized.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() 
		{
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Pulls a new flags value from the manager. With no manager it returns early and leaves
        /// the flags as they were (0 on a fresh object), so a manager must be attached before this
        /// call has any effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() 
		{
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing. An invalid number
        /// throws partway through, leaving the earlier slots already replaced.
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
        /// Provides each listed slot in array order, with the same partial-progress behaviour on an
        /// invalid number as OpenAccessEnhancedReplaceFields.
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
        /// Always throws, whatever id is passed. Key values travel into ids only through
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
 		{
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Writes the key straight into _rECORD_NO without using the setter. The id must be an
        /// IntIdentity; any other IObjectId type fails the cast with InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
 		{
			Telerik.OpenAccess.RT.OID.IntIdentity temp = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// getKey's result is cast to Int32, so the key held by the id must be an int for this
			// line to succeed.
			_rECORD_NO = (System.Int32)temp.getKey();
		}

        /// <summary>
        /// Builds an id from the current _rECORD_NO. For example, an unsaved object whose RECORD_NO
        /// is still 0 gets an IntIdentity with key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() 
		{
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MASTER_DETAIL_EXTRA), _rECORD_NO);
        }

        /// <summary>
        /// Lets the IntIdentity constructor interpret the string. No parsing or checking happens in
        /// this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) 
		{
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.MASTER_DETAIL_EXTRA), idString);
        }

        /// <summary>
        /// The order matters: the manager is attached first, because ReplaceFlags does nothing
        /// without one; the flags come second; and the key is copied last, directly into the field,
        /// so the id's RECORD_NO is present on the new instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
		{
            Belsatra.MASTER_DETAIL_EXTRA instance = new Belsatra.MASTER_DETAIL_EXTRA();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId( id);
            return instance;
        }

        /// <summary>
        /// The same as the overload above but without copying a key, so _rECORD_NO stays at its
        /// default of 0 until set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
            Belsatra.MASTER_DETAIL_EXTRA instance = new Belsatra.MASTER_DETAIL_EXTRA();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Passed to the registry as its CreateInstance delegate. It runs the parameterless
        /// constructor, which in the other part of this class sets IsModified to false, and
        /// attaches no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
            return new Belsatra.MASTER_DETAIL_EXTRA();
        }

        /// <summary>
        /// Runs once per type before first use. It records the 25 slots and registers the type,
        /// IntIdentity as its id type, and the creation delegate with the OpenAccess registry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static MASTER_DETAIL_EXTRA() 
		{
			// Must be set before the array on the next line is allocated, since that array's
			// length comes from this field.
			OpenAccessEnhancedSlotCount = 25;
			// Array index equals slot number, so fieldInfos[n] must describe the field handled by
			// case n in ReplaceField and ProvideField.
			var fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// GetField looks up private instance fields by exact name. If a field is renamed
			// without updating this string, GetField returns null for that slot. The last argument
			// is the property name.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cANCEL_ORIGINATOR_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CANCEL_ORIGINATOR_CODE");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cANCEL_POLICY_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CANCEL_POLICY_RECORD_NO");
			fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cOMMENT_GUEST_VIEWABLE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMMENT_GUEST_VIEWABLE");
			fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cOMPANY_USER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "COMPANY_USER");
			fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cONFIRMATION_PRINTED_COUNT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CONFIRMATION_PRINTED_COUNT");
			fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cONFIRMATION_SENT_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CONFIRMATION_SENT_BY");
			fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cONFIRMATION_SENT_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CONFIRMATION_SENT_DATE");
			fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cONFIRMATION_SENT_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CONFIRMATION_SENT_TIME");
			fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_cONFIRMATION_SENT_TO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CONFIRMATION_SENT_TO");
			fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_fORCE_ACCEPT_ROOM_RATE_BITMAP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FORCE_ACCEPT_ROOM_RATE_BITMAP");
			fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_fREE_NIGHTS_USED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FREE_NIGHTS_USED");
			fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_hIDE_RATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HIDE_RATE");
			fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_kEEP_RATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "KEEP_RATE");
			fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_mD_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MD_RECORD_NO");
			fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_nIGHTS_ACCUMULATED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NIGHTS_ACCUMULATED");
			fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_nUMBER_OTHER_NAMES", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NUMBER_OTHER_NAMES");
			fieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_oRIGIN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ORIGIN");
			fieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_pOINTS_ACCUMULATED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "POINTS_ACCUMULATED");
			fieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_pRESENT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PRESENT");
			// Slot 19 is the only entry whose first two boolean arguments read true, false instead
			// of false, true, matching its role as the key copied to and from IntIdentity.
			fieldInfos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
			fieldInfos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_rEP_UPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_UPDATE_DATE");
			fieldInfos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_rEP_UPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REP_UPDATE_TIME");
			fieldInfos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_rOOM_STAY_RPH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ROOM_STAY_RPH");
			fieldInfos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_sOURCE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SOURCE");
			// The last slot, 24. After this line, every index from 0 to 24 has been filled.
			fieldInfos[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Belsatra.MASTER_DETAIL_EXTRA).GetField("_tERMS_AND_CONDITIONS_ACCEPTED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TERMS_AND_CONDITIONS_ACCEPTED");
			// The null argument is passed as-is. The CreateInstance delegate wraps the private
			// factory so the registry can build instances without a public constructor call.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Belsatra.MASTER_DETAIL_EXTRA), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fieldInfos, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns 25 plus the inherited count. The literal 25 must stay equal to
        /// OpenAccessEnhancedSlotCount and to the number of switch cases.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
				return 25 + OpenAccessEnhancedInheritedFieldCount;
        }
        #endregion
    }
}
