/*
 * Holds one row of the HOLD_TYPE table as a persistence-capable object with twenty-five column
 * values in private fields. The public virtual properties never touch those fields themselves:
 * they call static getter and setter pairs. Those accessors consult the attached StateManager when
 * the flags and manager allow it, and otherwise use the field directly, so an instance with no
 * manager behaves as a plain in-memory record. The state manager writes values in through
 * ReplaceField and reads them out through ProvideField, both addressed by slots 0 to 24 that
 * follow the alphabetical order of the column names. The static constructor registers those slots
 * with PersistentClassesRegistry, and HOLD_TYPE_CODE also serves as the string identity key.
 */
using Telerik.OpenAccess;
using System;

#pragma warning disable 1591

namespace Belsatra
{
	/// <summary>
	/// Mapped to table "HOLD_TYPE"
	/// </summary>
	public class HOLD_TYPE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Attributes
		
		/// <summary>
		/// The No description for attribute HOLD_TYPE_CODE.
		/// Mapped to database column "HOLD_TYPE_CODE".
		/// </summary>
		private string _hOLD_TYPE_CODE;
		
		/// <summary>
		/// The No description for attribute HOTEL_DESCRIPTION_1.
		/// Mapped to database column "HOTEL_DESCRIPTION_1".
		/// </summary>
		private string _hOTEL_DESCRIPTION_1;
		
		/// <summary>
		/// The No description for attribute HOTEL_DESCRIPTION_2.
		/// Mapped to database column "HOTEL_DESCRIPTION_2".
		/// </summary>
		private string _hOTEL_DESCRIPTION_2;
		
		/// <summary>
		/// The No description for attribute HOTEL_DESCRIPTION_3.
		/// Mapped to database column "HOTEL_DESCRIPTION_3".
		/// </summary>
		private string _hOTEL_DESCRIPTION_3;
		
		/// <summary>
		/// The No description for attribute CUSTOMER_DESCRIPTION_1.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_1".
		/// </summary>
		private string _cUSTOMER_DESCRIPTION_1;
		
		/// <summary>
		/// The No description for attribute CUSTOMER_DESCRIPTION_2.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_2".
		/// </summary>
		private string _cUSTOMER_DESCRIPTION_2;
		
		/// <summary>
		/// The No description for attribute CUSTOMER_DESCRIPTION_3.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_3".
		/// </summary>
		private string _cUSTOMER_DESCRIPTION_3;
		
		/// <summary>
		/// The No description for attribute CUSTOMER_DESCRIPTION_4.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_4".
		/// </summary>
		private string _cUSTOMER_DESCRIPTION_4;
		
		/// <summary>
		/// The No description for attribute HOLD_TYPE_TYPE.
		/// Mapped to database column "HOLD_TYPE_TYPE".
		/// </summary>
		private Nullable<short> _hOLD_TYPE_TYPE;
		
		/// <summary>
		/// The No description for attribute NOTES.
		/// Mapped to database column "NOTES".
		/// </summary>
		private string _nOTES;
		
		/// <summary>
		/// The No description for attribute UPDATE_DATE.
		/// Mapped to database column "UPDATE_DATE".
		/// </summary>
		private Nullable<System.DateTime> _uPDATE_DATE;
		
		/// <summary>
		/// The No description for attribute UPDATE_TIME.
		/// Mapped to database column "UPDATE_TIME".
		/// </summary>
		private Nullable<System.DateTime> _uPDATE_TIME;
		
		/// <summary>
		/// The No description for attribute UPDATE_BY.
		/// Mapped to database column "UPDATE_BY".
		/// </summary>
		private Nullable<int> _uPDATE_BY;
		
		/// <summary>
		/// The No description for attribute ACCEPT_INTERFACE_CHARGES.
		/// Mapped to database column "ACCEPT_INTERFACE_CHARGES".
		/// </summary>
		private Nullable<short> _aCCEPT_INTERFACE_CHARGES;
		
		/// <summary>
		/// The No description for attribute TELEPHONE_LEVEL.
		/// Mapped to database column "TELEPHONE_LEVEL".
		/// </summary>
		private Nullable<short> _tELEPHONE_LEVEL;
		
		/// <summary>
		/// The No description for attribute NUMBER_DAYS_BEFORE_1.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_1".
		/// </summary>
		private Nullable<int> _nUMBER_DAYS_BEFORE_1;
		
		/// <summary>
		/// The No description for attribute DEPOSIT_PERCENTAGE_1.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_1".
		/// </summary>
		private Nullable<decimal> _dEPOSIT_PERCENTAGE_1;
		
		/// <summary>
		/// The No description for attribute NUMBER_DAYS_BEFORE_2.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_2".
		/// </summary>
		private Nullable<int> _nUMBER_DAYS_BEFORE_2;
		
		/// <summary>
		/// The No description for attribute DEPOSIT_PERCENTAGE_2.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_2".
		/// </summary>
		private Nullable<decimal> _dEPOSIT_PERCENTAGE_2;
		
		/// <summary>
		/// The No description for attribute NUMBER_DAYS_BEFORE_3.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_3".
		/// </summary>
		private Nullable<int> _nUMBER_DAYS_BEFORE_3;
		
		/// <summary>
		/// The No description for attribute DEPOSIT_PERCENTAGE_3.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_3".
		/// </summary>
		private Nullable<decimal> _dEPOSIT_PERCENTAGE_3;
		
		/// <summary>
		/// The No description for attribute NUMBER_DAYS_BEFORE_4.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_4".
		/// </summary>
		private Nullable<int> _nUMBER_DAYS_BEFORE_4;
		
		/// <summary>
		/// The No description for attribute DEPOSIT_PERCENTAGE_4.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_4".
		/// </summary>
		private Nullable<decimal> _dEPOSIT_PERCENTAGE_4;
		
		/// <summary>
		/// The No description for attribute NUMBER_DAYS_BEFORE_5.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_5".
		/// </summary>
		private Nullable<int> _nUMBER_DAYS_BEFORE_5;
		
		/// <summary>
		/// The No description for attribute DEPOSIT_PERCENTAGE_5.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_5".
		/// </summary>
		private Nullable<decimal> _dEPOSIT_PERCENTAGE_5;
		#endregion

		#region Properties
		
		/// <summary>
		/// The No description provided for attribute HOLD_TYPE_CODE.
		/// Mapped to database column "HOLD_TYPE_CODE".
		/// </summary>
		public virtual string HOLD_TYPE_CODE
		{
			// HOLD_TYPE_CODE is the identity key, registered as slot 10. Its static getter returns
			// the field directly with no flag or state-manager check, so reading this property
			// never leads to a state-manager call.
			get
			{
				return OpenAccessEnhancedGet_hOLD_TYPE_CODE(this);
			}
			// Writes go through the static setter. It routes the value to the state manager
			// whenever one is attached, whatever the flags hold; only an instance without a
			// manager has the field assigned directly.
			set
			{
				OpenAccessEnhancedSet_hOLD_TYPE_CODE(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute HOTEL_DESCRIPTION_1.
		/// Mapped to database column "HOTEL_DESCRIPTION_1".
		/// </summary>
		public virtual string HOTEL_DESCRIPTION_1
		{
			get
			{
				// Like every other non-key property, the getter hands off to a static accessor,
				// here for slot 12. That accessor may obtain the value from the state manager when
				// the slot is not marked loaded, so a read on a managed instance can involve a
				// state-manager call.
				return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this);
			}
			set
			{
				// The setter also delegates, so assigning the property on a managed instance with
				// nonzero flags passes the value to SetStringField and leaves the backing field
				// unchanged at that moment.
				OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute HOTEL_DESCRIPTION_2.
		/// Mapped to database column "HOTEL_DESCRIPTION_2".
		/// </summary>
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
		
		/// <summary>
		/// The No description provided for attribute HOTEL_DESCRIPTION_3.
		/// Mapped to database column "HOTEL_DESCRIPTION_3".
		/// </summary>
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
		/// The No description provided for attribute CUSTOMER_DESCRIPTION_1.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_1".
		/// </summary>
		public virtual string CUSTOMER_DESCRIPTION_1
		{
			get
			{
				// CUSTOMER_DESCRIPTION_1 is slot 1. Slot numbers follow the alphabetical order of
				// column names, not the order in which the fields and properties are declared.
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute CUSTOMER_DESCRIPTION_2.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_2".
		/// </summary>
		public virtual string CUSTOMER_DESCRIPTION_2
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute CUSTOMER_DESCRIPTION_3.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_3".
		/// </summary>
		public virtual string CUSTOMER_DESCRIPTION_3
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute CUSTOMER_DESCRIPTION_4.
		/// Mapped to database column "CUSTOMER_DESCRIPTION_4".
		/// </summary>
		public virtual string CUSTOMER_DESCRIPTION_4
		{
			get
			{
				return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute HOLD_TYPE_TYPE.
		/// Mapped to database column "HOLD_TYPE_TYPE".
		/// </summary>
		public virtual Nullable<short> HOLD_TYPE_TYPE
		{
			get
			{
				// HOLD_TYPE_TYPE is slot 11, right after the key at slot 10, because both names
				// share the HOLD_TYPE_ prefix in alphabetical order.
				return OpenAccessEnhancedGet_hOLD_TYPE_TYPE(this);
			}
			set
			{
				OpenAccessEnhancedSet_hOLD_TYPE_TYPE(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute NOTES.
		/// Mapped to database column "NOTES".
		/// </summary>
		public virtual string NOTES
		{
			get
			{
				return OpenAccessEnhancedGet_nOTES(this);
			}
			set
			{
				OpenAccessEnhancedSet_nOTES(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute UPDATE_DATE.
		/// Mapped to database column "UPDATE_DATE".
		/// </summary>
		public virtual Nullable<System.DateTime> UPDATE_DATE
		{
			get
			{
				// UPDATE_DATE is slot 23, between UPDATE_BY at 22 and UPDATE_TIME at 24, although
				// it is declared before UPDATE_BY in this class.
				return OpenAccessEnhancedGet_uPDATE_DATE(this);
			}
			set
			{
				OpenAccessEnhancedSet_uPDATE_DATE(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute UPDATE_TIME.
		/// Mapped to database column "UPDATE_TIME".
		/// </summary>
		public virtual Nullable<System.DateTime> UPDATE_TIME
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
		
		/// <summary>
		/// The No description provided for attribute UPDATE_BY.
		/// Mapped to database column "UPDATE_BY".
		/// </summary>
		public virtual Nullable<int> UPDATE_BY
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
		
		/// <summary>
		/// The No description provided for attribute ACCEPT_INTERFACE_CHARGES.
		/// Mapped to database column "ACCEPT_INTERFACE_CHARGES".
		/// </summary>
		public virtual Nullable<short> ACCEPT_INTERFACE_CHARGES
		{
			get
			{
				// ACCEPT_INTERFACE_CHARGES comes first alphabetically and so holds slot 0, even
				// though it is declared near the middle of the class.
				return OpenAccessEnhancedGet_aCCEPT_INTERFACE_CHARGES(this);
			}
			set
			{
				OpenAccessEnhancedSet_aCCEPT_INTERFACE_CHARGES(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute TELEPHONE_LEVEL.
		/// Mapped to database column "TELEPHONE_LEVEL".
		/// </summary>
		public virtual Nullable<short> TELEPHONE_LEVEL
		{
			get
			{
				return OpenAccessEnhancedGet_tELEPHONE_LEVEL(this);
			}
			set
			{
				OpenAccessEnhancedSet_tELEPHONE_LEVEL(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute NUMBER_DAYS_BEFORE_1.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_1".
		/// </summary>
		public virtual Nullable<int> NUMBER_DAYS_BEFORE_1
		{
			get
			{
				// NUMBER_DAYS_BEFORE_1 is slot 16. The DEPOSIT_PERCENTAGE_1 value declared right
				// after it is slot 5, so the same-numbered pair does not sit in adjacent slots.
				return OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_1(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute DEPOSIT_PERCENTAGE_1.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_1".
		/// </summary>
		public virtual Nullable<decimal> DEPOSIT_PERCENTAGE_1
		{
			get
			{
				// DEPOSIT_PERCENTAGE_1 is slot 5. The five percentage columns take slots 5 to 9,
				// and the five day-count columns take slots 16 to 20.
				return OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_1(this);
			}
			set
			{
				OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_1(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute NUMBER_DAYS_BEFORE_2.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_2".
		/// </summary>
		public virtual Nullable<int> NUMBER_DAYS_BEFORE_2
		{
			get
			{
				return OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_2(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute DEPOSIT_PERCENTAGE_2.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_2".
		/// </summary>
		public virtual Nullable<decimal> DEPOSIT_PERCENTAGE_2
		{
			get
			{
				return OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_2(this);
			}
			set
			{
				OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_2(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute NUMBER_DAYS_BEFORE_3.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_3".
		/// </summary>
		public virtual Nullable<int> NUMBER_DAYS_BEFORE_3
		{
			get
			{
				return OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_3(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute DEPOSIT_PERCENTAGE_3.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_3".
		/// </summary>
		public virtual Nullable<decimal> DEPOSIT_PERCENTAGE_3
		{
			get
			{
				return OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_3(this);
			}
			set
			{
				OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_3(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute NUMBER_DAYS_BEFORE_4.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_4".
		/// </summary>
		public virtual Nullable<int> NUMBER_DAYS_BEFORE_4
		{
			get
			{
				return OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_4(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute DEPOSIT_PERCENTAGE_4.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_4".
		/// </summary>
		public virtual Nullable<decimal> DEPOSIT_PERCENTAGE_4
		{
			get
			{
				return OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_4(this);
			}
			set
			{
				OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_4(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute NUMBER_DAYS_BEFORE_5.
		/// Mapped to database column "NUMBER_DAYS_BEFORE_5".
		/// </summary>
		public virtual Nullable<int> NUMBER_DAYS_BEFORE_5
		{
			get
			{
				// NUMBER_DAYS_BEFORE_5 is slot 20, the last of the int-typed day-count slots.
				return OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_5(this);
			}
			set
			{
				OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_5(this, value);
			}
		}
		
		/// <summary>
		/// The No description provided for attribute DEPOSIT_PERCENTAGE_5.
		/// Mapped to database column "DEPOSIT_PERCENTAGE_5".
		/// </summary>
		public virtual Nullable<decimal> DEPOSIT_PERCENTAGE_5
		{
			get
			{
				// DEPOSIT_PERCENTAGE_5 is slot 9, the last of the decimal-typed percentage slots.
				return OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_5(this);
			}
			set
			{
				OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_5(this, value);
			}
		}
		#endregion

		
		#region Associations
		
		#endregion		

		#region Enhanced Methods
		/// <summary>
		/// Reports whether the attached state manager considers this object persistent. With no
		/// manager attached, as for an instance created with new and never given one, it answers
		/// false without any further check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this); 
		}

		/// <summary>
		/// Uses the same null guard as IsPersistent, so a detached instance is never reported as
		/// transactional; otherwise the answer comes from StateManager.IsTransactional.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this); 
		}

		/// <summary>
		/// Returns false for a detached instance, even one just constructed; only an attached
		/// manager can report the object as new.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return false;
			return OpenAccessEnhancedStateManager.IsNew(this); 
		}

		/// <summary>
		/// Passes the field name through unchecked to StateManager.IsDirty. Without a manager,
		/// every name, including null or an unknown one, yields false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName); 
		}

		/// <summary>
		/// Returns false for a detached instance; otherwise the deleted state comes from the
		/// attached manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this); 
		}

		/// <summary>
		/// Does nothing when no manager is attached, so marking a field dirty on a detached
		/// instance leaves no record; otherwise the name is passed to StateManager.MakeDirty.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName); 
		}

		/// <summary>
		/// Returns null rather than throwing for a detached instance, so callers need a null check
		/// before using the result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this); 
		}


		/// <summary>
		/// Returns null when detached. By contrast, OpenAccessEnhancedNewObjectIdInstance builds an
		/// identity from the key field without needing any manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if(null == OpenAccessEnhancedStateManager) 
			    return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this); 
		}

		/// <summary>
		/// Link to the state manager that tracks this instance; it is null until
		/// OpenAccessEnhancedReplaceStateManager sets it. It is marked NonSerialized, so a
		/// deserialized copy starts with null and its accessors fall back to the plain fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	
		/// <summary>
		/// Per-instance flags read from the state manager in OpenAccessEnhancedReplaceFlags, and
		/// zero by default. Getters consult the manager only when this value is above zero, setters
		/// whenever it is nonzero. Because it is NonSerialized, it returns to zero after
		/// deserialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 25 in the static constructor. This matches the length of the registry array and
		/// the 25 cases in the replace and provide switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Never assigned in the code shown, so it keeps its default of zero. Every slot number is
		/// a local offset plus this value, which makes local and absolute slot numbers equal here;
		/// NOTES, for example, is slot 15 + 0 = 15.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Getter pattern shared by every non-key column. The state manager is asked only when the
		/// flags are positive, a manager is attached and that manager reports the slot as not
		/// loaded; in every other case the private field is returned as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_aCCEPT_INTERFACE_CHARGES(HOLD_TYPE owner)
		{
			// Flags of zero, the default for a new or deserialized instance, skip the manager
			// entirely, and a negative value skips it here as well.
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					// Slot 0 is first in alphabetical column order. Adding the inherited count
					// keeps this number aligned with the slot registered in the static constructor
					// and handled by case 0 of ReplaceField.
					int memberIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded slot goes through GetNullableField, which receives the
					// current field value along with the slot number. Once the slot is loaded, the
					// field is returned directly.
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<short>(owner, memberIndex, owner._aCCEPT_INTERFACE_CHARGES);
				}
			}
			
			// Reached for a detached instance, for zero or negative flags, or for a slot the
			// manager reports as loaded.
			return owner._aCCEPT_INTERFACE_CHARGES;
		}

		/// <summary>
		/// Setter pattern shared by every non-key column. With nonzero flags and an attached
		/// manager, the old and new values go to the manager and the field is not assigned here;
		/// otherwise the field is overwritten directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aCCEPT_INTERFACE_CHARGES(HOLD_TYPE owner, Nullable<short> value)
		{
			// Tests for nonzero rather than positive, unlike the getter, so a negative flag value
			// sends writes to the manager while reads still come from the field.
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					// Passes the current field value as the old value and the new value
					// separately. The slot number 0 + inherited count must match the getter and
					// case 0 of ReplaceField and ProvideField.
					stateManager.SetNullableField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aCCEPT_INTERFACE_CHARGES, value);
					// The early return leaves the field untouched. In this class, the field is
					// otherwise assigned only through OpenAccessEnhancedReplaceField, which the
					// manager can call for slot 0.
					return;
				}
			}
			
			// Direct assignment for a detached instance or zero flags; no state-manager call
			// records this change.
			owner._aCCEPT_INTERFACE_CHARGES = value;
		}

		/// <summary>
		/// Slot 1 holds a string, so an unloaded value comes from GetStringField rather than the
		/// generic GetNullableField. A null field is a legal value and is returned as such.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._cUSTOMER_DESCRIPTION_1);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_1;
		}

		/// <summary>
		/// Slot 1 write: through SetStringField when flags are nonzero and a manager is attached,
		/// otherwise straight into the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_1 = value;
		}

		/// <summary>
		/// Slot 2 read, following the same flag, manager and loaded checks as slot 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._cUSTOMER_DESCRIPTION_2);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_2;
		}

		/// <summary>
		/// Slot 2 write; the index 2 here must match the getter and case 2 of both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_2 = value;
		}

		/// <summary>
		/// Slot 3 read through GetStringField when unloaded, otherwise from the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._cUSTOMER_DESCRIPTION_3);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_3;
		}

		/// <summary>
		/// Slot 3 write, routed to SetStringField only with nonzero flags and an attached manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_3 = value;
		}

		/// <summary>
		/// Slot 4 read, the last of the four customer description strings.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._cUSTOMER_DESCRIPTION_4);
				}
			}
			
			return owner._cUSTOMER_DESCRIPTION_4;
		}

		/// <summary>
		/// Slot 4 write; a detached instance simply stores the value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
					return;
				}
			}
			
			owner._cUSTOMER_DESCRIPTION_4 = value;
		}

		/// <summary>
		/// Slot 5 is the first decimal percentage. An unloaded value comes from
		/// GetNullableField&lt;decimal&gt;, so null remains a possible result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_1(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<decimal>(owner, memberIndex, owner._dEPOSIT_PERCENTAGE_1);
				}
			}
			
			return owner._dEPOSIT_PERCENTAGE_1;
		}

		/// <summary>
		/// Slot 5 write through SetNullableField&lt;decimal&gt;; the previous field value is passed
		/// so the manager receives both values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_1(HOLD_TYPE owner, Nullable<decimal> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<decimal>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._dEPOSIT_PERCENTAGE_1, value);
					return;
				}
			}
			
			owner._dEPOSIT_PERCENTAGE_1 = value;
		}

		/// <summary>
		/// Slot 6 read with the same checks; the type argument decimal must match the field type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_2(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<decimal>(owner, memberIndex, owner._dEPOSIT_PERCENTAGE_2);
				}
			}
			
			return owner._dEPOSIT_PERCENTAGE_2;
		}

		/// <summary>
		/// Slot 6 write; without a manager the nullable decimal is stored as given, null included.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_2(HOLD_TYPE owner, Nullable<decimal> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<decimal>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._dEPOSIT_PERCENTAGE_2, value);
					return;
				}
			}
			
			owner._dEPOSIT_PERCENTAGE_2 = value;
		}

		/// <summary>
		/// Slot 7 read, the third percentage column.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_3(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<decimal>(owner, memberIndex, owner._dEPOSIT_PERCENTAGE_3);
				}
			}
			
			return owner._dEPOSIT_PERCENTAGE_3;
		}

		/// <summary>
		/// Slot 7 write, routed or stored by the same nonzero-flags rule.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_3(HOLD_TYPE owner, Nullable<decimal> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<decimal>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._dEPOSIT_PERCENTAGE_3, value);
					return;
				}
			}
			
			owner._dEPOSIT_PERCENTAGE_3 = value;
		}

		/// <summary>
		/// Slot 8 read through GetNullableField&lt;decimal&gt; when the slot is unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_4(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<decimal>(owner, memberIndex, owner._dEPOSIT_PERCENTAGE_4);
				}
			}
			
			return owner._dEPOSIT_PERCENTAGE_4;
		}

		/// <summary>
		/// Slot 8 write; slot 8 must match case 8 of both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_4(HOLD_TYPE owner, Nullable<decimal> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<decimal>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._dEPOSIT_PERCENTAGE_4, value);
					return;
				}
			}
			
			owner._dEPOSIT_PERCENTAGE_4 = value;
		}

		/// <summary>
		/// Slot 9 read, the last percentage slot before the key at slot 10.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGet_dEPOSIT_PERCENTAGE_5(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<decimal>(owner, memberIndex, owner._dEPOSIT_PERCENTAGE_5);
				}
			}
			
			return owner._dEPOSIT_PERCENTAGE_5;
		}

		/// <summary>
		/// Slot 9 write through SetNullableField&lt;decimal&gt; or directly into the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dEPOSIT_PERCENTAGE_5(HOLD_TYPE owner, Nullable<decimal> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<decimal>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._dEPOSIT_PERCENTAGE_5, value);
					return;
				}
			}
			
			owner._dEPOSIT_PERCENTAGE_5 = value;
		}

		/// <summary>
		/// Unlike every other getter, this one reads the key field with no flags or state-manager
		/// check, so the key always comes from the object itself.
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId fills the field when an instance is built
		/// from an identity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOLD_TYPE_CODE(HOLD_TYPE owner)
		{
			return owner._hOLD_TYPE_CODE;	
		}

		/// <summary>
		/// No flags test here, so any attached manager receives the change through SetStringField
		/// even when the flags are zero; only a detached instance writes the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOLD_TYPE_CODE(HOLD_TYPE owner, string value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
			if(null != stateManager)
			{
				// Slot 10 is the key slot, registered with its own flag pattern in the static
				// constructor and handled by case 10 of both switches.
				stateManager.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._hOLD_TYPE_CODE, value);
				return;
			}
			
			// Reached only when no manager is attached; the string is stored as given, null
			// included.
			owner._hOLD_TYPE_CODE = value;
		}

		/// <summary>
		/// Slot 11 read; the short type uses GetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_hOLD_TYPE_TYPE(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<short>(owner, memberIndex, owner._hOLD_TYPE_TYPE);
				}
			}
			
			return owner._hOLD_TYPE_TYPE;
		}

		/// <summary>
		/// Slot 11 write through SetNullableField&lt;short&gt; or directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOLD_TYPE_TYPE(HOLD_TYPE owner, Nullable<short> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<short>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._hOLD_TYPE_TYPE, value);
					return;
				}
			}
			
			owner._hOLD_TYPE_TYPE = value;
		}

		/// <summary>
		/// Slot 12 read, the first hotel description string.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._hOTEL_DESCRIPTION_1);
				}
			}
			
			return owner._hOTEL_DESCRIPTION_1;
		}

		/// <summary>
		/// Slot 12 write by the nonzero-flags rule.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
					return;
				}
			}
			
			owner._hOTEL_DESCRIPTION_1 = value;
		}

		/// <summary>
		/// Slot 13 read through GetStringField when unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._hOTEL_DESCRIPTION_2);
				}
			}
			
			return owner._hOTEL_DESCRIPTION_2;
		}

		/// <summary>
		/// Slot 13 write; a detached instance stores it directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
					return;
				}
			}
			
			owner._hOTEL_DESCRIPTION_2 = value;
		}

		/// <summary>
		/// Slot 14 read, the last hotel description.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._hOTEL_DESCRIPTION_3);
				}
			}
			
			return owner._hOTEL_DESCRIPTION_3;
		}

		/// <summary>
		/// Slot 14 write; the index must match case 14 of both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
					return;
				}
			}
			
			owner._hOTEL_DESCRIPTION_3 = value;
		}

		/// <summary>
		/// Slot 15 read; NOTES uses the same string path as the descriptions.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_nOTES(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetStringField(owner, memberIndex, owner._nOTES);
				}
			}
			
			return owner._nOTES;
		}

		/// <summary>
		/// Slot 15 write through SetStringField or directly into the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nOTES(HOLD_TYPE owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._nOTES, value);
					return;
				}
			}
			
			owner._nOTES = value;
		}

		/// <summary>
		/// Slot 16 read, the first int day count; an unloaded value comes from
		/// GetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_1(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 16 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<int>(owner, memberIndex, owner._nUMBER_DAYS_BEFORE_1);
				}
			}
			
			return owner._nUMBER_DAYS_BEFORE_1;
		}

		/// <summary>
		/// Slot 16 write through SetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_1(HOLD_TYPE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<int>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_DAYS_BEFORE_1, value);
					return;
				}
			}
			
			owner._nUMBER_DAYS_BEFORE_1 = value;
		}

		/// <summary>
		/// Slot 17 read with the same checks.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_2(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 17 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<int>(owner, memberIndex, owner._nUMBER_DAYS_BEFORE_2);
				}
			}
			
			return owner._nUMBER_DAYS_BEFORE_2;
		}

		/// <summary>
		/// Slot 17 write; null is stored as given on a detached instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_2(HOLD_TYPE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<int>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_DAYS_BEFORE_2, value);
					return;
				}
			}
			
			owner._nUMBER_DAYS_BEFORE_2 = value;
		}

		/// <summary>
		/// Slot 18 read, the third day count.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_3(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 18 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<int>(owner, memberIndex, owner._nUMBER_DAYS_BEFORE_3);
				}
			}
			
			return owner._nUMBER_DAYS_BEFORE_3;
		}

		/// <summary>
		/// Slot 18 write by the nonzero-flags rule.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_3(HOLD_TYPE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<int>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_DAYS_BEFORE_3, value);
					return;
				}
			}
			
			owner._nUMBER_DAYS_BEFORE_3 = value;
		}

		/// <summary>
		/// Slot 19 read through GetNullableField&lt;int&gt; when unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_4(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 19 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<int>(owner, memberIndex, owner._nUMBER_DAYS_BEFORE_4);
				}
			}
			
			return owner._nUMBER_DAYS_BEFORE_4;
		}

		/// <summary>
		/// Slot 19 write; the index must match case 19 of both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_4(HOLD_TYPE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<int>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_DAYS_BEFORE_4, value);
					return;
				}
			}
			
			owner._nUMBER_DAYS_BEFORE_4 = value;
		}

		/// <summary>
		/// Slot 20 read, the last day-count slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_nUMBER_DAYS_BEFORE_5(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 20 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<int>(owner, memberIndex, owner._nUMBER_DAYS_BEFORE_5);
				}
			}
			
			return owner._nUMBER_DAYS_BEFORE_5;
		}

		/// <summary>
		/// Slot 20 write through SetNullableField&lt;int&gt; or directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nUMBER_DAYS_BEFORE_5(HOLD_TYPE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<int>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._nUMBER_DAYS_BEFORE_5, value);
					return;
				}
			}
			
			owner._nUMBER_DAYS_BEFORE_5 = value;
		}

		/// <summary>
		/// Slot 21 read; a short like slots 0 and 11, so it uses GetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_tELEPHONE_LEVEL(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 21 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<short>(owner, memberIndex, owner._tELEPHONE_LEVEL);
				}
			}
			
			return owner._tELEPHONE_LEVEL;
		}

		/// <summary>
		/// Slot 21 write through SetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tELEPHONE_LEVEL(HOLD_TYPE owner, Nullable<short> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<short>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._tELEPHONE_LEVEL, value);
					return;
				}
			}
			
			owner._tELEPHONE_LEVEL = value;
		}

		/// <summary>
		/// Slot 22 read; an int, using GetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 22 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<int>(owner, memberIndex, owner._uPDATE_BY);
				}
			}
			
			return owner._uPDATE_BY;
		}

		/// <summary>
		/// Slot 22 write by the same rule as the other int slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_BY(HOLD_TYPE owner, Nullable<int> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<int>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
					return;
				}
			}
			
			owner._uPDATE_BY = value;
		}

		/// <summary>
		/// Slot 23 read; DateTime values go through GetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 23 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, memberIndex, owner._uPDATE_DATE);
				}
			}
			
			return owner._uPDATE_DATE;
		}

		/// <summary>
		/// Slot 23 write through SetNullableField&lt;System.DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_DATE(HOLD_TYPE owner, Nullable<System.DateTime> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
					return;
				}
			}
			
			owner._uPDATE_DATE = value;
		}

		/// <summary>
		/// Slot 24 read, the highest slot. Any number 25 or above after subtracting the inherited
		/// count falls into the default case of both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(HOLD_TYPE owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					int memberIndex = 24 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded(owner, memberIndex))
						return stateManager.GetNullableField<System.DateTime>(owner, memberIndex, owner._uPDATE_TIME);
				}
			}
			
			return owner._uPDATE_TIME;
		}

		/// <summary>
		/// Slot 24 write; a detached instance stores the nullable DateTime directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uPDATE_TIME(HOLD_TYPE owner, Nullable<System.DateTime> value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		
				if(null != stateManager)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
					return;
				}
			}
			
			owner._uPDATE_TIME = value;
		}

		/// <summary>
		/// On first attachment, the argument is stored directly. Once a manager is present, the
		/// current manager decides through ReplacingStateManager and its return value becomes the
		/// new link. Passing null to a detached instance leaves it detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if(null != OpenAccessEnhancedStateManager)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Lets the state manager write into one private field. The absolute slot number becomes a
		/// local case by subtracting the inherited count, and the matching Replacing call supplies
		/// the value; for example, slot 15 assigns _nOTES. The manager is used with no null check,
		/// so this needs a manager attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// With the inherited count at zero, the case label equals the fieldNumber argument.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					_aCCEPT_INTERFACE_CHARGES = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 1:
					_cUSTOMER_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
					_cUSTOMER_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					_cUSTOMER_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4:
					_cUSTOMER_DESCRIPTION_4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5:
					_dEPOSIT_PERCENTAGE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 6:
					_dEPOSIT_PERCENTAGE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 7:
					_dEPOSIT_PERCENTAGE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 8:
					_dEPOSIT_PERCENTAGE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 9:
					_dEPOSIT_PERCENTAGE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				// Case 10 writes the key field. It is one of three places that assign
				// _hOLD_TYPE_CODE, together with its setter and
				// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
				case 10:
					_hOLD_TYPE_CODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 11:
					_hOLD_TYPE_TYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 12:
					_hOTEL_DESCRIPTION_1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 13:
					_hOTEL_DESCRIPTION_2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 14:
					_hOTEL_DESCRIPTION_3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 15:
					_nOTES = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 16:
					_nUMBER_DAYS_BEFORE_1 = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 17:
					_nUMBER_DAYS_BEFORE_2 = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 18:
					_nUMBER_DAYS_BEFORE_3 = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 19:
					_nUMBER_DAYS_BEFORE_4 = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 20:
					_nUMBER_DAYS_BEFORE_5 = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 21:
					_tELEPHONE_LEVEL = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 22:
					_uPDATE_BY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 23:
					_uPDATE_DATE = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 24:
					_uPDATE_TIME = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				// Any slot outside 0 to 24 after the subtraction, such as 25 or -1, throws
				// MemberAccessException. The message is fixed text and does not include the
				// requested number.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Reverse of ReplaceField: passes the current value of one private field to the state
		/// manager through the matching Provided call. It reads the fields directly rather than
		/// through the accessors, so no flags or loaded checks apply.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Read once and not null-checked, so a call on a detached instance with a valid slot
			// throws NullReferenceException.
			var sm = OpenAccessEnhancedStateManager;
			// Uses the same offset as ReplaceField, so both switches must keep identical
			// slot-to-field mappings.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					sm.ProvidedNullableField<short>(this, fieldNumber, _aCCEPT_INTERFACE_CHARGES);
					break;
				case 1:
					sm.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_1);
					break;
				case 2:
					sm.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_2);
					break;
				case 3:
					sm.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_3);
					break;
				case 4:
					sm.ProvidedStringField(this, fieldNumber, _cUSTOMER_DESCRIPTION_4);
					break;
				case 5:
					sm.ProvidedNullableField<decimal>(this, fieldNumber, _dEPOSIT_PERCENTAGE_1);
					break;
				case 6:
					sm.ProvidedNullableField<decimal>(this, fieldNumber, _dEPOSIT_PERCENTAGE_2);
					break;
				case 7:
					sm.ProvidedNullableField<decimal>(this, fieldNumber, _dEPOSIT_PERCENTAGE_3);
					break;
				case 8:
					sm.ProvidedNullableField<decimal>(this, fieldNumber, _dEPOSIT_PERCENTAGE_4);
					break;
				case 9:
					sm.ProvidedNullableField<decimal>(this, fieldNumber, _dEPOSIT_PERCENTAGE_5);
					break;
				// The key is provided from the field like any other slot.
				case 10:
					sm.ProvidedStringField(this, fieldNumber, _hOLD_TYPE_CODE);
					break;
				case 11:
					sm.ProvidedNullableField<short>(this, fieldNumber, _hOLD_TYPE_TYPE);
					break;
				case 12:
					sm.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_1);
					break;
				case 13:
					sm.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_2);
					break;
				case 14:
					sm.ProvidedStringField(this, fieldNumber, _hOTEL_DESCRIPTION_3);
					break;
				case 15:
					sm.ProvidedStringField(this, fieldNumber, _nOTES);
					break;
				case 16:
					sm.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_DAYS_BEFORE_1);
					break;
				case 17:
					sm.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_DAYS_BEFORE_2);
					break;
				case 18:
					sm.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_DAYS_BEFORE_3);
					break;
				case 19:
					sm.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_DAYS_BEFORE_4);
					break;
				case 20:
					sm.ProvidedNullableField<int>(this, fieldNumber, _nUMBER_DAYS_BEFORE_5);
					break;
				case 21:
					sm.ProvidedNullableField<short>(this, fieldNumber, _tELEPHONE_LEVEL);
					break;
				case 22:
					sm.ProvidedNullableField<int>(this, fieldNumber, _uPDATE_BY);
					break;
				case 23:
					sm.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_DATE);
					break;
				case 24:
					sm.ProvidedNullableField<System.DateTime>(this, fieldNumber, _uPDATE_TIME);
					break;
				// Same fixed-message MemberAccessException as ReplaceField for any slot outside 0
				// to 24.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Lets the attached manager act before this object is serialized; detached instances skip
		/// the call. The manager link and the flags are NonSerialized and are not carried over.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if(null == OpenAccessEnhancedStateManager) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Refreshes the flags from the manager. Without one, the flags keep their current value,
		/// which is zero for a new instance and keeps the accessors on the plain fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if(null == OpenAccessEnhancedStateManager) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each slot in array order. A duplicate slot is
		/// replaced twice, an empty array does nothing, and a null array throws
		/// NullReferenceException at the Length check. An invalid slot throws partway, leaving the
		/// earlier slots already replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides each listed slot in array order, with the same behaviour for empty, null,
		/// duplicate or invalid entries as ReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Factory passed to PersistentClassesRegistry.RegisterType so the registry can obtain
		/// empty instances. The result has no manager and zero flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new HOLD_TYPE();
		}

		/// <summary>
		/// Runs once before the type is first used and registers its persistent layout. The array
		/// index of each RegistryFieldInfo is the slot number used by every accessor and both
		/// switches, so inserting or reordering an entry here needs the same change in all of them.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static HOLD_TYPE()
		{
			// 25 matches the array length below and the highest case, 24, plus one.
			OpenAccessEnhancedSlotCount = 25;
			// Indexes 0 to 24 of this array follow the alphabetical order of the column names.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields =
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[25];
			// Each entry looks up the private field by name through reflection with the Instance
			// and NonPublic flags. Renaming a backing field without updating this string makes
			// GetField return null for that entry. The last argument is the column name.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_aCCEPT_INTERFACE_CHARGES", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ACCEPT_INTERFACE_CHARGES");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_cUSTOMER_DESCRIPTION_1", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_1");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_cUSTOMER_DESCRIPTION_2", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_2");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_cUSTOMER_DESCRIPTION_3", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_3");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_cUSTOMER_DESCRIPTION_4", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_4");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_dEPOSIT_PERCENTAGE_1", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DEPOSIT_PERCENTAGE_1");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_dEPOSIT_PERCENTAGE_2", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DEPOSIT_PERCENTAGE_2");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_dEPOSIT_PERCENTAGE_3", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DEPOSIT_PERCENTAGE_3");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_dEPOSIT_PERCENTAGE_4", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DEPOSIT_PERCENTAGE_4");
			fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_dEPOSIT_PERCENTAGE_5", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DEPOSIT_PERCENTAGE_5");
			// HOLD_TYPE_CODE alone passes true, false, false for the three boolean arguments,
			// where every other entry passes false, true, false; this sets the key column apart
			// from the rest.
			fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_hOLD_TYPE_CODE", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "HOLD_TYPE_CODE");
			fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_hOLD_TYPE_TYPE", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOLD_TYPE_TYPE");
			fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_hOTEL_DESCRIPTION_1", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_1");
			fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_hOTEL_DESCRIPTION_2", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_2");
			fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_hOTEL_DESCRIPTION_3", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_3");
			fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_nOTES", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NOTES");
			fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_nUMBER_DAYS_BEFORE_1", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_DAYS_BEFORE_1");
			fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_nUMBER_DAYS_BEFORE_2", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_DAYS_BEFORE_2");
			fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_nUMBER_DAYS_BEFORE_3", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_DAYS_BEFORE_3");
			fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_nUMBER_DAYS_BEFORE_4", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_DAYS_BEFORE_4");
			fields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_nUMBER_DAYS_BEFORE_5", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMBER_DAYS_BEFORE_5");
			fields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_tELEPHONE_LEVEL", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TELEPHONE_LEVEL");
			fields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_uPDATE_BY", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
			fields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_uPDATE_DATE", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
			fields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HOLD_TYPE).GetField("_uPDATE_TIME", 
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
			// No persistent base type is registered, which is consistent with the inherited field
			// count staying at zero.
			System.Type baseType = null;
			// Identity class for a single string key, matching the casts and constructions in the
			// object-id methods below.
			System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.StringIdentity);
			// Registers the type, its identity class, the slot table, the absent base type and the
			// factory in a single call.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HOLD_TYPE), oidType, fields, baseType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Reports 25 local slots plus the inherited count, which gives 25 here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 25 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws, whatever the argument. For this single string identity, an id is built
		/// with OpenAccessEnhancedNewObjectIdInstance instead of being filled from the key fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Reads the key out of an identity and stores it straight into _hOLD_TYPE_CODE, bypassing
		/// the setter and the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for any other identity type. A null id passes
			// the cast and then throws NullReferenceException at getKey.
			Telerik.OpenAccess.RT.OID.StringIdentity singleId = (Telerik.OpenAccess.RT.OID.StringIdentity)id;
			_hOLD_TYPE_CODE = singleId.getKey();
		}

		/// <summary>
		/// Builds a new StringIdentity from the current key field. If the key was never set, the
		/// field is null and that null is passed to the constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(HOLD_TYPE), _hOLD_TYPE_CODE);
		}

		/// <summary>
		/// Builds an identity from the given string without reading or changing this instance's key
		/// field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(HOLD_TYPE), idString);
		}

		/// <summary>
		/// Builds an instance for a known identity: the manager is attached first, then the flags
		/// are read from it, then the key is copied from the id. ReplaceFlags returns early when no
		/// manager is attached, so swapping the first two steps would leave the flags at zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			HOLD_TYPE instance = new HOLD_TYPE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Same sequence as the overload above without the key step, so _hOLD_TYPE_CODE stays null
		/// on the returned instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			HOLD_TYPE instance = new HOLD_TYPE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
	}
}
#pragma warning restore 1591
