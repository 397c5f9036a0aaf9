/*
 * Holds one persistent record of 40 managed fields and lets the Telerik OpenAccess runtime track,
 * load and store it. Each public property calls a static get/set pair, which either uses the
 * private backing field or routes the value through the attached StateManager under a numbered
 * slot. The static constructor registers those slot numbers with PersistentClassesRegistry. The
 * runtime later pushes values in with OpenAccessEnhancedReplaceField and pulls them out with
 * OpenAccessEnhancedProvideField, both keyed by the same numbers. Identity is a StringIdentity
 * built from INVENTORY_CODE, and the Validate methods only check that this code is present.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Belsatra
{
public class INVENTORY : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
	/// <summary>
	/// This is the key column in slot 18. Besides its own accessors, four other paths work on it
	/// directly: OpenAccessEnhancedCopyKeyFieldsFromObjectId and ReplaceField case 18 write it,
	/// while OpenAccessEnhancedNewObjectIdInstance and ProvideField case 18 read it.
	/// </summary>
	private string _iNVENTORY_CODE;

	/// <summary>
	/// Slot 26. Nullable&lt;short&gt; columns such as this one use GetNullableField and
	/// SetNullableField, so null is a stored value of its own, distinct from 0.
	/// </summary>
	private Nullable<short> _sECURITY_LEVEL;

	private Nullable<int> _gL_ACCOUNT_CODE;

	/// <summary>
	/// The three HOTEL_DESCRIPTION strings take consecutive slots 12, 13 and 14, and the four
	/// CUSTOMER_DESCRIPTION strings take slots 7 to 10. String columns use GetStringField,
	/// SetStringField, ReplacingStringField and ProvidedStringField rather than the generic
	/// nullable calls.
	/// </summary>
	private string _hOTEL_DESCRIPTION_1;

	private string _hOTEL_DESCRIPTION_2;

	private string _hOTEL_DESCRIPTION_3;

	private string _cUSTOMER_DESCRIPTION_1;

	private string _cUSTOMER_DESCRIPTION_2;

	private string _cUSTOMER_DESCRIPTION_3;

	private string _cUSTOMER_DESCRIPTION_4;

	/// <summary>
	/// Slot 19. Declaration order does not decide slot numbers. Fields are found by name through
	/// reflection, and the slot comes only from the fieldsInfo index and the literal in each
	/// accessor and switch case, so moving a declaration changes nothing in persistence.
	/// </summary>
	private Nullable<short> _iNVENTORY_TYPE;

	/// <summary>
	/// QUANTITY uses slot 23 and QUANTITY_ORDERED uses slot 24. They are independent nullable ints,
	/// and nothing in this class relates one to the other.
	/// </summary>
	private Nullable<int> _qUANTITY;

	private Nullable<int> _qUANTITY_ORDERED;

	/// <summary>
	/// COST_PRICE (slot 1) and SELL_PRICE (slot 27) are Nullable&lt;decimal&gt;, so a record whose
	/// price was never set or loaded holds null in memory, not 0m.
	/// </summary>
	private Nullable<decimal> _cOST_PRICE;

	private Nullable<decimal> _sELL_PRICE;

	/// <summary>
	/// AVAILABLE is slot 0, the first entry in fieldsInfo. Its accessors carry the comments that
	/// describe the read and write routing shared by the scalar columns.
	/// </summary>
	private Nullable<short> _aVAILABLE;

	private Nullable<short> _uNAVAILABLE_REASON;

	private string _lOCATION;

	private Nullable<short> _vOUCHER_REQUIRED;

	/// <summary>
	/// UPDATE_DATE (slot 37) and UPDATE_TIME (slot 38) are separate Nullable&lt;DateTime&gt; slots.
	/// This class never combines them or fills them on its own, so any value in them comes from a
	/// caller or from the state manager.
	/// </summary>
	private Nullable<DateTime> _uPDATE_DATE;

	private Nullable<DateTime> _uPDATE_TIME;

	private Nullable<int> _uPDATE_BY;

	/// <summary>
	/// PRINT_COUPON, PREPARATION_TIME and REMOVAL_TIME are non-nullable. Their getters use GetField
	/// rather than GetNullableField, and an unset value reads as 0.
	/// </summary>
	private short _pRINT_COUPON;

	/// <summary>
	/// The four COUPON_CUSTOMER_DESCRIPTION strings take slots 2 to 5, ahead of the
	/// CUSTOMER_DESCRIPTION slots 7 to 10, because slot order follows fieldsInfo and not this
	/// declaration order.
	/// </summary>
	private string _cOUPON_CUSTOMER_DESCRIPTION_1;

	private string _cOUPON_CUSTOMER_DESCRIPTION_2;

	private string _cOUPON_CUSTOMER_DESCRIPTION_3;

	private string _cOUPON_CUSTOMER_DESCRIPTION_4;

	private Nullable<short> _iNCLUDE_TAXES;

	/// <summary>
	/// Slot 21 is one of three plain value fields, together with PRINT_COUPON (22) and REMOVAL_TIME
	/// (25). Making any of them nullable means switching the getter, the setter, the ReplaceField
	/// case and the ProvideField case to the Nullable variants together.
	/// </summary>
	private decimal _pREPARATION_TIME;

	private decimal _rEMOVAL_TIME;

	private Nullable<short> _cOUPON_TYPE;

	private Nullable<int> _tAX_CLASS_RECORD_NO;

	/// <summary>
	/// The TAXABLE fields are declared from 5 down to 1, but their slots run upward: TAXABLE_1 is
	/// slot 28 and TAXABLE_5 is slot 32.
	/// </summary>
	private Nullable<short> _tAXABLE_5;

	private Nullable<short> _tAXABLE_4;

	private Nullable<short> _tAXABLE_3;

	private Nullable<short> _tAXABLE_2;

	private Nullable<short> _tAXABLE_1;

	/// <summary>
	/// This is the related tax class object, registered as slot 34. It is filled by the persistence
	/// layer and is separate from TAX_CLASS_RECORD_NO.
	/// </summary>
	private TAX_CLAss _tAX_CLAss;

	/// <summary>
	/// Nothing in this class assigns this field, so it keeps the default 0. Every slot expression N
	/// + OpenAccessEnhancedInheritedFieldCount therefore evaluates to N. For example, COST_PRICE
	/// uses 1 + 0 = 1.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedInheritedFieldCount;

	/// <summary>
	/// NonSerialized keeps the state manager and flags out of serialized copies. A deserialized
	/// object starts detached with flags 0.
	/// </summary>
	[global::System.NonSerialized]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

	/// <summary>
	/// Only OpenAccessEnhancedReplaceFlags assigns this field in this class, taking the value from
	/// the state manager's ReplacingFlags. Both OpenAccessEnhancedNewInstance overloads call it
	/// right after attaching the manager.
	/// </summary>
	[global::System.NonSerialized]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected short OpenAccessEnhancedFlags;

	/// <summary>
	/// The static constructor sets this to 40, the same count as the fieldsInfo entries and the
	/// switch cases 0 to 39.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedSlotCount;

	/// <summary>
	/// These lists start empty so that a detached, new object never returns null from its
	/// collection properties.
	/// </summary>
	private global::System.Collections.Generic.IList<INTERFACES_INVENTORY> _iNTERFACES_INVENTORies = new global::System.Collections.Generic.List<INTERFACES_INVENTORY>();

	/// <summary>
	/// Slot 17. Like the list above, it backs a read-only public property, so the static setter is
	/// the only code here that swaps in a different list.
	/// </summary>
	private global::System.Collections.Generic.IList<INVENTORY_CHARGE_TYPES_PRICE> _iNVENTORY_CHARGE_TYPES_PRICEs = new global::System.Collections.Generic.List<INVENTORY_CHARGE_TYPES_PRICE>();

    /// <summary>
    /// Every instance runs this constructor, including those made by
    /// OpenAccessEnhancedCreateInstance and by both OpenAccessEnhancedNewInstance overloads. Each
    /// one therefore starts with two empty lists, flags 0 and no state manager.
    /// </summary>
    public INVENTORY()
    {
        // IsModified is a plain property outside the persistence tracking. It stays false until
        // the calling code sets it, and ValidateUpdate depends on it.
        this.IsModified = false;
    }
	
	/// <summary>
	/// Only calling code sets this. Assigning any persistent property leaves it unchanged, so
	/// ValidateUpdate sees a change only if the caller also sets this to true.
	/// </summary>
	public bool IsModified { get; set; }
	/// <summary>
	/// Database is a plain auto-property and is not among the 40 registered persistent fields.
	/// </summary>
	public Belsatra.Model.Database Database { get; set; }

    /// <summary>
    /// Validate returns true exactly when INVENTORY_CODE is neither null nor empty. A code of only
    /// spaces passes.
    /// </summary>
    public bool Validate()
    {
        // Examples: null and an empty string both return false, and "A1" returns true. The value
        // comes through INVENTORY_CODE, whose getter reads the backing field directly, so this
        // check never triggers a load from the state manager.
        if (string.IsNullOrEmpty(this.INVENTORY_CODE))
        {
            return false;
        }
        else
            return true;
    }

    /// <summary>
    /// ValidateUpdate returns false for an object not flagged as modified or without a code, even
    /// if the other fields changed through the persistence layer.
    /// </summary>
    public bool ValidateUpdate()
    {
        // Worked cases: IsModified false with code "A1" gives false, IsModified true with a null
        // code gives false, and IsModified true with "A1" gives true.
        if (!this.IsModified || string.IsNullOrEmpty(this.INVENTORY_CODE))
            return false;

        // This call runs after the modified and code checks, so any further field rules added to
        // Validate also apply to updates.
        if (!Validate())
            return false;


        return true;
    }

    /// <summary>
    /// This accepts exactly the objects Validate accepts. IsModified is not consulted, so a freshly
    /// constructed object with a code set passes.
    /// </summary>
    public bool ValidateInsert()
    {
        if (string.IsNullOrEmpty(this.INVENTORY_CODE))
            return false;

        if (!Validate())
            return false;

        return true;
    }


	
	/// <summary>
	/// Every public property below is virtual and only forwards to its static
	/// OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ method, which is where the routing is
	/// decided. An override that skips the base accessor also skips the state manager.
	/// </summary>
	public virtual string INVENTORY_CODE
	{
		get
		{
			return OpenAccessEnhancedGet_iNVENTORY_CODE(this);
		}
		set
		{
			OpenAccessEnhancedSet_iNVENTORY_CODE(this, value);
		}
	}

	public virtual Nullable<short> SECURITY_LEVEL
	{
		get
		{
			return OpenAccessEnhancedGet_sECURITY_LEVEL(this);
		}
		set
		{
			OpenAccessEnhancedSet_sECURITY_LEVEL(this, value);
		}
	}

	public virtual Nullable<int> GL_ACCOUNT_CODE
	{
		get
		{
			return OpenAccessEnhancedGet_gL_ACCOUNT_CODE(this);
		}
		set
		{
			OpenAccessEnhancedSet_gL_ACCOUNT_CODE(this, value);
		}
	}

	public virtual string HOTEL_DESCRIPTION_1
	{
		get
		{
			return OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(this);
		}
		set
		{
			OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(this, value);
		}
	}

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

	public virtual string CUSTOMER_DESCRIPTION_1
	{
		get
		{
			return OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(this);
		}
		set
		{
			OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(this, value);
		}
	}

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

	public virtual Nullable<short> INVENTORY_TYPE
	{
		get
		{
			return OpenAccessEnhancedGet_iNVENTORY_TYPE(this);
		}
		set
		{
			OpenAccessEnhancedSet_iNVENTORY_TYPE(this, value);
		}
	}

	public virtual Nullable<int> QUANTITY
	{
		get
		{
			return OpenAccessEnhancedGet_qUANTITY(this);
		}
		set
		{
			OpenAccessEnhancedSet_qUANTITY(this, value);
		}
	}

	public virtual Nullable<int> QUANTITY_ORDERED
	{
		get
		{
			return OpenAccessEnhancedGet_qUANTITY_ORDERED(this);
		}
		set
		{
			OpenAccessEnhancedSet_qUANTITY_ORDERED(this, value);
		}
	}

	public virtual Nullable<decimal> COST_PRICE
	{
		get
		{
			return OpenAccessEnhancedGet_cOST_PRICE(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOST_PRICE(this, value);
		}
	}

	public virtual Nullable<decimal> SELL_PRICE
	{
		get
		{
			return OpenAccessEnhancedGet_sELL_PRICE(this);
		}
		set
		{
			OpenAccessEnhancedSet_sELL_PRICE(this, value);
		}
	}

	public virtual Nullable<short> AVAILABLE
	{
		get
		{
			return OpenAccessEnhancedGet_aVAILABLE(this);
		}
		set
		{
			OpenAccessEnhancedSet_aVAILABLE(this, value);
		}
	}

	public virtual Nullable<short> UNAVAILABLE_REASON
	{
		get
		{
			return OpenAccessEnhancedGet_uNAVAILABLE_REASON(this);
		}
		set
		{
			OpenAccessEnhancedSet_uNAVAILABLE_REASON(this, value);
		}
	}

	public virtual string LOCATION
	{
		get
		{
			return OpenAccessEnhancedGet_lOCATION(this);
		}
		set
		{
			OpenAccessEnhancedSet_lOCATION(this, value);
		}
	}

	public virtual Nullable<short> VOUCHER_REQUIRED
	{
		get
		{
			return OpenAccessEnhancedGet_vOUCHER_REQUIRED(this);
		}
		set
		{
			OpenAccessEnhancedSet_vOUCHER_REQUIRED(this, value);
		}
	}

	public virtual Nullable<DateTime> UPDATE_DATE
	{
		get
		{
			return OpenAccessEnhancedGet_uPDATE_DATE(this);
		}
		set
		{
			OpenAccessEnhancedSet_uPDATE_DATE(this, value);
		}
	}

	public virtual Nullable<DateTime> UPDATE_TIME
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
	/// The type is short, not Nullable&lt;short&gt;, so a caller cannot assign null here, unlike
	/// the other short columns such as COUPON_TYPE and INCLUDE_TAXES.
	/// </summary>
	public virtual short PRINT_COUPON
	{
		get
		{
			return OpenAccessEnhancedGet_pRINT_COUPON(this);
		}
		set
		{
			OpenAccessEnhancedSet_pRINT_COUPON(this, value);
		}
	}

	public virtual string COUPON_CUSTOMER_DESCRIPTION_1
	{
		get
		{
			return OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_1(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_1(this, value);
		}
	}

	public virtual string COUPON_CUSTOMER_DESCRIPTION_2
	{
		get
		{
			return OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_2(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_2(this, value);
		}
	}

	public virtual string COUPON_CUSTOMER_DESCRIPTION_3
	{
		get
		{
			return OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_3(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_3(this, value);
		}
	}

	public virtual string COUPON_CUSTOMER_DESCRIPTION_4
	{
		get
		{
			return OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_4(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_4(this, value);
		}
	}

	public virtual Nullable<short> INCLUDE_TAXES
	{
		get
		{
			return OpenAccessEnhancedGet_iNCLUDE_TAXES(this);
		}
		set
		{
			OpenAccessEnhancedSet_iNCLUDE_TAXES(this, value);
		}
	}

	public virtual decimal PREPARATION_TIME
	{
		get
		{
			return OpenAccessEnhancedGet_pREPARATION_TIME(this);
		}
		set
		{
			OpenAccessEnhancedSet_pREPARATION_TIME(this, value);
		}
	}

	public virtual decimal REMOVAL_TIME
	{
		get
		{
			return OpenAccessEnhancedGet_rEMOVAL_TIME(this);
		}
		set
		{
			OpenAccessEnhancedSet_rEMOVAL_TIME(this, value);
		}
	}

	public virtual Nullable<short> COUPON_TYPE
	{
		get
		{
			return OpenAccessEnhancedGet_cOUPON_TYPE(this);
		}
		set
		{
			OpenAccessEnhancedSet_cOUPON_TYPE(this, value);
		}
	}

	public virtual Nullable<int> TAX_CLASS_RECORD_NO
	{
		get
		{
			return OpenAccessEnhancedGet_tAX_CLASS_RECORD_NO(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAX_CLASS_RECORD_NO(this, value);
		}
	}

	public virtual Nullable<short> TAXABLE_5
	{
		get
		{
			return OpenAccessEnhancedGet_tAXABLE_5(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAXABLE_5(this, value);
		}
	}

	public virtual Nullable<short> TAXABLE_4
	{
		get
		{
			return OpenAccessEnhancedGet_tAXABLE_4(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAXABLE_4(this, value);
		}
	}

	public virtual Nullable<short> TAXABLE_3
	{
		get
		{
			return OpenAccessEnhancedGet_tAXABLE_3(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAXABLE_3(this, value);
		}
	}

	public virtual Nullable<short> TAXABLE_2
	{
		get
		{
			return OpenAccessEnhancedGet_tAXABLE_2(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAXABLE_2(this, value);
		}
	}

	public virtual Nullable<short> TAXABLE_1
	{
		get
		{
			return OpenAccessEnhancedGet_tAXABLE_1(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAXABLE_1(this, value);
		}
	}

	/// <summary>
	/// This is a settable reference to a related object. While a state manager is attached, both
	/// get and set go through it whatever OpenAccessEnhancedFlags holds.
	/// </summary>
	public virtual TAX_CLAss TAX_CLAss
	{
		get
		{
			return OpenAccessEnhancedGet_tAX_CLAss(this);
		}
		set
		{
			OpenAccessEnhancedSet_tAX_CLAss(this, value);
		}
	}

	/// <summary>
	/// No setter is exposed, so callers add or remove items on the returned list itself. On a
	/// managed object whose slot 16 is not loaded, the returned list is the one GetObjectField
	/// supplies, not necessarily the list made by the field initializer.
	/// </summary>
	public virtual global::System.Collections.Generic.IList<INTERFACES_INVENTORY> INTERFACES_INVENTORies
	{
		get
		{
			return OpenAccessEnhancedGet_iNTERFACES_INVENTORies(this);
		}
	}

	/// <summary>
	/// This is read-only like INTERFACES_INVENTORies, and the list comes from slot 17 under the
	/// same rules.
	/// </summary>
	public virtual global::System.Collections.Generic.IList<INVENTORY_CHARGE_TYPES_PRICE> INVENTORY_CHARGE_TYPES_PRICEs
	{
		get
		{
			return OpenAccessEnhancedGet_iNVENTORY_CHARGE_TYPES_PRICEs(this);
		}
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent()
	{
		// An object that has never been attached reports false for every state query. It is not
		// treated as an error.
		if (this.OpenAccessEnhancedStateManager == null) return false;
		return this.OpenAccessEnhancedStateManager.IsPersistent(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional()
	{
		if (this.OpenAccessEnhancedStateManager == null) return false;
		return this.OpenAccessEnhancedStateManager.IsTransactional(this);
	}

	/// <summary>
	/// A brand-new detached instance reports false here, not true, because there is no manager to
	/// ask.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew()
	{
		if (this.OpenAccessEnhancedStateManager == null) return false;
		return this.OpenAccessEnhancedStateManager.IsNew(this);
	}

	/// <summary>
	/// This takes a field name, whereas every accessor and the Replace and Provide methods identify
	/// a field by slot number.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName)
	{
		if (this.OpenAccessEnhancedStateManager == null) return false;
		return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted()
	{
		if (this.OpenAccessEnhancedStateManager == null) return false;
		return this.OpenAccessEnhancedStateManager.IsDeleted(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName)
	{
		// Marking a field dirty on a detached object is silently ignored.
		if (this.OpenAccessEnhancedStateManager == null) return;
		this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
	{
		// This returns null rather than throwing when the object is not attached to any
		// persistence manager.
		if (this.OpenAccessEnhancedStateManager == null) return null;
		return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}

	/// <summary>
	/// By contrast, OpenAccessEnhancedNewObjectIdInstance builds an identity from the backing key
	/// whether or not a manager is attached.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
	{
		if (this.OpenAccessEnhancedStateManager == null) return null;
		return this.OpenAccessEnhancedStateManager.GetObjectId(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_aVAILABLE(global::Belsatra.INVENTORY owner)
	{
		// Reads go to the state manager only when the flags are positive and the slot is not
		// loaded yet. Otherwise the backing field is returned as is. This applies to every scalar
		// getter below.
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// This is slot 0 plus the inherited count. With the count at 0, the manager sees
				// field 0, which matches fieldsInfo[0] and case 0 in both switches.
				int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
				// The current backing value is passed to GetNullableField with the slot, and the
				// result is returned without being stored. This getter never writes the backing
				// field, which is filled through OpenAccessEnhancedReplaceField.
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._aVAILABLE);
			}
		}
		return owner._aVAILABLE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_aVAILABLE(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		// Writes use != 0 rather than the > 0 test used by reads. Negative flags therefore still
		// route writes through the state manager for change tracking, while reads with negative
		// flags use the local field.
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// The old value is passed along with the new one so the state manager can record
				// the change. The method returns without touching the backing field, leaving the
				// assignment to the state manager.
				sm.SetNullableField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aVAILABLE, value);
				return;
			}
		}
		// This line runs when flags are 0 or no manager is attached. Nothing records the change
		// then; the line only sets the field that OpenAccessEnhancedProvideField later reads.
		owner._aVAILABLE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<decimal> OpenAccessEnhancedGet_cOST_PRICE(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 1 matches fieldsInfo[1] and case 1 in both switches. The decimal type
				// argument here must match ReplacingNullableField<decimal> and
				// ProvidedNullableField<decimal> in those cases.
				int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<decimal>(owner, slot, owner._cOST_PRICE);
			}
		}
		return owner._cOST_PRICE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOST_PRICE(global::Belsatra.INVENTORY owner, global::System.Nullable<decimal> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// The backing field is not assigned here. A later COST_PRICE read that takes the
				// direct path therefore shows the new value only after
				// OpenAccessEnhancedReplaceField case 1 has written it.
				sm.SetNullableField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cOST_PRICE, value);
				return;
			}
		}
		// With a manager attached but flags still 0, this line runs and the manager is not told of
		// the change. OpenAccessEnhancedNewInstance reads the flags right after attaching the
		// manager.
		owner._cOST_PRICE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_1(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
				// GetStringField takes no type argument. Slot 2 pairs with ReplacingStringField
				// and ProvidedStringField in case 2.
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cOUPON_CUSTOMER_DESCRIPTION_1);
			}
		}
		return owner._cOUPON_CUSTOMER_DESCRIPTION_1;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_1(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cOUPON_CUSTOMER_DESCRIPTION_1, value);
				return;
			}
		}
		owner._cOUPON_CUSTOMER_DESCRIPTION_1 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_2(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 3. The four coupon description accessors differ only in slot number and
				// backing field. Adding another one means choosing a free slot and updating
				// fieldsInfo, both switches and the field count together.
				int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cOUPON_CUSTOMER_DESCRIPTION_2);
			}
		}
		return owner._cOUPON_CUSTOMER_DESCRIPTION_2;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_2(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cOUPON_CUSTOMER_DESCRIPTION_2, value);
				return;
			}
		}
		owner._cOUPON_CUSTOMER_DESCRIPTION_2 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_3(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cOUPON_CUSTOMER_DESCRIPTION_3);
			}
		}
		return owner._cOUPON_CUSTOMER_DESCRIPTION_3;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_3(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cOUPON_CUSTOMER_DESCRIPTION_3, value);
				return;
			}
		}
		owner._cOUPON_CUSTOMER_DESCRIPTION_3 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cOUPON_CUSTOMER_DESCRIPTION_4(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cOUPON_CUSTOMER_DESCRIPTION_4);
			}
		}
		return owner._cOUPON_CUSTOMER_DESCRIPTION_4;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOUPON_CUSTOMER_DESCRIPTION_4(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cOUPON_CUSTOMER_DESCRIPTION_4, value);
				return;
			}
		}
		owner._cOUPON_CUSTOMER_DESCRIPTION_4 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_cOUPON_TYPE(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// In slot order, slot 6 sits between the coupon descriptions (2 to 5) and the
				// customer descriptions (7 to 10), although among the declarations this field
				// appears next to the tax fields.
				int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._cOUPON_TYPE);
			}
		}
		return owner._cOUPON_TYPE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cOUPON_TYPE(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cOUPON_TYPE, value);
				return;
			}
		}
		owner._cOUPON_TYPE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slots 7 to 10 hold CUSTOMER_DESCRIPTION_1 to _4 in order. The literal 7 must
				// stay equal to the index of the fieldsInfo entry that names
				// CUSTOMER_DESCRIPTION_1.
				int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_1);
			}
		}
		return owner._cUSTOMER_DESCRIPTION_1;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
				return;
			}
		}
		owner._cUSTOMER_DESCRIPTION_1 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_2);
			}
		}
		return owner._cUSTOMER_DESCRIPTION_2;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
				return;
			}
		}
		owner._cUSTOMER_DESCRIPTION_2 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_3);
			}
		}
		return owner._cUSTOMER_DESCRIPTION_3;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
				return;
			}
		}
		owner._cUSTOMER_DESCRIPTION_3 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 10 is the last customer description. The next slot, 11, belongs to
				// GL_ACCOUNT_CODE.
				int slot = 10 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._cUSTOMER_DESCRIPTION_4);
			}
		}
		return owner._cUSTOMER_DESCRIPTION_4;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
				return;
			}
		}
		owner._cUSTOMER_DESCRIPTION_4 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_gL_ACCOUNT_CODE(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 11 holds a Nullable<int>. The int type argument also appears in
				// ReplaceField and ProvideField case 11 and must change there too if the column
				// type changes.
				int slot = 11 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<int>(owner, slot, owner._gL_ACCOUNT_CODE);
			}
		}
		return owner._gL_ACCOUNT_CODE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_gL_ACCOUNT_CODE(global::Belsatra.INVENTORY owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._gL_ACCOUNT_CODE, value);
				return;
			}
		}
		owner._gL_ACCOUNT_CODE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slots 12 to 14 hold the three hotel descriptions, against four customer and four
				// coupon descriptions. Slot 14 is the last of them, just before INCLUDE_TAXES at
				// 15.
				int slot = 12 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._hOTEL_DESCRIPTION_1);
			}
		}
		return owner._hOTEL_DESCRIPTION_1;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
				return;
			}
		}
		owner._hOTEL_DESCRIPTION_1 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 13 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._hOTEL_DESCRIPTION_2);
			}
		}
		return owner._hOTEL_DESCRIPTION_2;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
				return;
			}
		}
		owner._hOTEL_DESCRIPTION_2 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 14 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._hOTEL_DESCRIPTION_3);
			}
		}
		return owner._hOTEL_DESCRIPTION_3;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
				return;
			}
		}
		owner._hOTEL_DESCRIPTION_3 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_iNCLUDE_TAXES(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 15 holds a Nullable<short>. Null, 0 and every other short are distinct
				// stored values, and no code in this class gives any of them a meaning.
				int slot = 15 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._iNCLUDE_TAXES);
			}
		}
		return owner._iNCLUDE_TAXES;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_iNCLUDE_TAXES(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._iNCLUDE_TAXES, value);
				return;
			}
		}
		owner._iNCLUDE_TAXES = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Collections.Generic.IList<INTERFACES_INVENTORY> OpenAccessEnhancedGet_iNTERFACES_INVENTORies(global::Belsatra.INVENTORY owner)
	{
		// There is no flags check here. A managed object always asks the state manager for a
		// collection that is not loaded yet, so the first access may hit the database.
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			// Slot 16. The object from GetObjectField is cast to IList<INTERFACES_INVENTORY>, so
			// any other type throws InvalidCastException, while a null result passes through as
			// null.
			int slot = 16 + OpenAccessEnhancedInheritedFieldCount;
			if (!sm.IsLoaded(owner, slot)) return (global::System.Collections.Generic.IList<INTERFACES_INVENTORY>)sm.GetObjectField(owner, slot, owner._iNTERFACES_INVENTORies);
		}
		// This line runs when the object is detached or slot 16 is already loaded. A detached
		// object returns the list from the field initializer, or the one stored through the static
		// setter.
		return owner._iNTERFACES_INVENTORies;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_iNTERFACES_INVENTORies(global::Belsatra.INVENTORY owner, global::System.Collections.Generic.IList<INTERFACES_INVENTORY> value)
	{
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			// Replacing the whole list goes through the state manager when one is attached.
			// Changing items inside the returned list does not pass through this setter.
			sm.SetObjectField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACES_INVENTORies, value);
			return;
		}
		// A detached object only swaps the reference. A null value is stored as is, after which
		// the property returns null instead of an empty list.
		owner._iNTERFACES_INVENTORies = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Collections.Generic.IList<INVENTORY_CHARGE_TYPES_PRICE> OpenAccessEnhancedGet_iNVENTORY_CHARGE_TYPES_PRICEs(global::Belsatra.INVENTORY owner)
	{
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			// This follows the same pattern as the INTERFACES_INVENTORies getter, on slot 17, with
			// the result cast to IList<INVENTORY_CHARGE_TYPES_PRICE>.
			int slot = 17 + OpenAccessEnhancedInheritedFieldCount;
			if (!sm.IsLoaded(owner, slot)) return (global::System.Collections.Generic.IList<INVENTORY_CHARGE_TYPES_PRICE>)sm.GetObjectField(owner, slot, owner._iNVENTORY_CHARGE_TYPES_PRICEs);
		}
		return owner._iNVENTORY_CHARGE_TYPES_PRICEs;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_iNVENTORY_CHARGE_TYPES_PRICEs(global::Belsatra.INVENTORY owner, global::System.Collections.Generic.IList<INVENTORY_CHARGE_TYPES_PRICE> value)
	{
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			// The public property is read-only, so this static method is the only code here that
			// replaces the list, and it reports the replacement to an attached manager.
			sm.SetObjectField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORY_CHARGE_TYPES_PRICEs, value);
			return;
		}
		owner._iNVENTORY_CHARGE_TYPES_PRICEs = value;
	}

	/// <summary>
	/// This getter never goes through the state manager. Reading the key therefore never triggers a
	/// load and works the same whether or not the object is managed.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_iNVENTORY_CODE(global::Belsatra.INVENTORY owner)
	{
		// no external mediator, direct access
		return owner._iNVENTORY_CODE;
	}

	/// <summary>
	/// Unlike the other scalar setters, this one ignores OpenAccessEnhancedFlags. Whenever a state
	/// manager is attached, a key change is always reported to it.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_iNVENTORY_CODE(global::Belsatra.INVENTORY owner, string value)
	{
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			// The backing field is not assigned here, and the getter reads only the backing field.
			// INVENTORY_CODE therefore keeps its old value until slot 18 is written back, as
			// OpenAccessEnhancedReplaceField case 18 does.
			sm.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORY_CODE, value);
			return;
		}
		// On the detached path the field is set directly, and
		// OpenAccessEnhancedNewObjectIdInstance() builds its StringIdentity from this value.
		owner._iNVENTORY_CODE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_iNVENTORY_TYPE(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 19 follows the key at 18. Unlike the key, this column passes through the
				// flags test on both reads and writes.
				int slot = 19 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._iNVENTORY_TYPE);
			}
		}
		return owner._iNVENTORY_TYPE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_iNVENTORY_TYPE(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Writes to slot 19 follow the nonzero-flags rule. With flags 0 and a manager
				// attached, the value lands in the backing field and the manager is not told.
				sm.SetNullableField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORY_TYPE, value);
				return;
			}
		}
		owner._iNVENTORY_TYPE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_lOCATION(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 20 is a string column. No accessor here trims or converts strings, so null,
				// an empty string and padded text are all stored as given.
				int slot = 20 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._lOCATION);
			}
		}
		return owner._lOCATION;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_lOCATION(global::Belsatra.INVENTORY owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._lOCATION, value);
				return;
			}
		}
		owner._lOCATION = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static decimal OpenAccessEnhancedGet_pREPARATION_TIME(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 21 + OpenAccessEnhancedInheritedFieldCount;
				// GetField<decimal> returns a plain decimal, so this getter has no null case. The
				// backing value passed in stays 0m until something sets or loads it.
				if (!sm.IsLoaded(owner, slot)) return sm.GetField<decimal>(owner, slot, owner._pREPARATION_TIME);
			}
		}
		return owner._pREPARATION_TIME;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pREPARATION_TIME(global::Belsatra.INVENTORY owner, decimal value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// SetField takes plain decimal old and new values, so the property can set this
				// column to a number such as 0m but never to null.
				sm.SetField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._pREPARATION_TIME, value);
				return;
			}
		}
		owner._pREPARATION_TIME = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static short OpenAccessEnhancedGet_pRINT_COUPON(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 22 + OpenAccessEnhancedInheritedFieldCount;
				// Slot 22 uses GetField<short>. The same short type argument appears in
				// ReplacingField<short> and ProvidedField<short> in case 22.
				if (!sm.IsLoaded(owner, slot)) return sm.GetField<short>(owner, slot, owner._pRINT_COUPON);
			}
		}
		return owner._pRINT_COUPON;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pRINT_COUPON(global::Belsatra.INVENTORY owner, short value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._pRINT_COUPON, value);
				return;
			}
		}
		owner._pRINT_COUPON = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_qUANTITY(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 23 + OpenAccessEnhancedInheritedFieldCount;
				// Slot 23 sits beside QUANTITY_ORDERED's slot 24. No accessor checks one against
				// the other or against zero, so negative values and null are stored as given.
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<int>(owner, slot, owner._qUANTITY);
			}
		}
		return owner._qUANTITY;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_qUANTITY(global::Belsatra.INVENTORY owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._qUANTITY, value);
				return;
			}
		}
		owner._qUANTITY = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_qUANTITY_ORDERED(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 24 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<int>(owner, slot, owner._qUANTITY_ORDERED);
			}
		}
		return owner._qUANTITY_ORDERED;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_qUANTITY_ORDERED(global::Belsatra.INVENTORY owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._qUANTITY_ORDERED, value);
				return;
			}
		}
		owner._qUANTITY_ORDERED = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static decimal OpenAccessEnhancedGet_rEMOVAL_TIME(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 25 + OpenAccessEnhancedInheritedFieldCount;
				// Slot 25 is the third non-nullable field, after 21 and 22, and is read with
				// GetField<decimal> like PREPARATION_TIME.
				if (!sm.IsLoaded(owner, slot)) return sm.GetField<decimal>(owner, slot, owner._rEMOVAL_TIME);
			}
		}
		return owner._rEMOVAL_TIME;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_rEMOVAL_TIME(global::Belsatra.INVENTORY owner, decimal value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._rEMOVAL_TIME, value);
				return;
			}
		}
		owner._rEMOVAL_TIME = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_sECURITY_LEVEL(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 26 + OpenAccessEnhancedInheritedFieldCount;
				// Slot 26. No accessor here restricts the value, so any short or null passes
				// through unchanged.
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._sECURITY_LEVEL);
			}
		}
		return owner._sECURITY_LEVEL;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_sECURITY_LEVEL(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._sECURITY_LEVEL, value);
				return;
			}
		}
		owner._sECURITY_LEVEL = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<decimal> OpenAccessEnhancedGet_sELL_PRICE(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 27 + OpenAccessEnhancedInheritedFieldCount;
				// Slot 27 shares the Nullable<decimal> type with COST_PRICE at slot 1, and nothing
				// in this class relates the two prices.
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<decimal>(owner, slot, owner._sELL_PRICE);
			}
		}
		return owner._sELL_PRICE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_sELL_PRICE(global::Belsatra.INVENTORY owner, global::System.Nullable<decimal> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._sELL_PRICE, value);
				return;
			}
		}
		owner._sELL_PRICE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXABLE_1(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 28 holds TAXABLE_1. TAXABLE_2 to _5 follow at 29 to 32 with identical
				// accessor code apart from the slot and the backing field.
				int slot = 28 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._tAXABLE_1);
			}
		}
		return owner._tAXABLE_1;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAXABLE_1(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_1, value);
				return;
			}
		}
		owner._tAXABLE_1 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXABLE_2(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 29 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._tAXABLE_2);
			}
		}
		return owner._tAXABLE_2;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAXABLE_2(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_2, value);
				return;
			}
		}
		owner._tAXABLE_2 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXABLE_3(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 30 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._tAXABLE_3);
			}
		}
		return owner._tAXABLE_3;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAXABLE_3(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_3, value);
				return;
			}
		}
		owner._tAXABLE_3 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXABLE_4(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 31 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._tAXABLE_4);
			}
		}
		return owner._tAXABLE_4;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAXABLE_4(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_4, value);
				return;
			}
		}
		owner._tAXABLE_4 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXABLE_5(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 32 is the last of the five taxable flags. Slot 33 belongs to
				// TAX_CLASS_RECORD_NO.
				int slot = 32 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._tAXABLE_5);
			}
		}
		return owner._tAXABLE_5;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAXABLE_5(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE_5, value);
				return;
			}
		}
		owner._tAXABLE_5 = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_tAX_CLASS_RECORD_NO(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 33 + OpenAccessEnhancedInheritedFieldCount;
				// Slot 33 is a plain column read with GetNullableField<int>. Setting it does not
				// touch _tAX_CLAss, and setting TAX_CLAss does not touch it.
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<int>(owner, slot, owner._tAX_CLASS_RECORD_NO);
			}
		}
		return owner._tAX_CLASS_RECORD_NO;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAX_CLASS_RECORD_NO(global::Belsatra.INVENTORY owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_CLASS_RECORD_NO, value);
				return;
			}
		}
		owner._tAX_CLASS_RECORD_NO = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::Belsatra.TAX_CLAss OpenAccessEnhancedGet_tAX_CLAss(global::Belsatra.INVENTORY owner)
	{
		// The related tax class object is loaded on demand whenever a state manager is attached
		// and slot 34 is not loaded. TAX_CLASS_RECORD_NO in slot 33 is a separate column with its
		// own accessors.
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			int slot = 34 + OpenAccessEnhancedInheritedFieldCount;
			// The cast to TAX_CLAss throws InvalidCastException if the manager returns another
			// type, while a null result passes through as null.
			if (!sm.IsLoaded(owner, slot)) return (global::Belsatra.TAX_CLAss)sm.GetObjectField(owner, slot, owner._tAX_CLAss);
		}
		return owner._tAX_CLAss;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_tAX_CLAss(global::Belsatra.INVENTORY owner, global::Belsatra.TAX_CLAss value)
	{
		global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			sm.SetObjectField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._tAX_CLAss, value);
			return;
		}
		// A detached assignment stores only the reference, and TAX_CLASS_RECORD_NO keeps whatever
		// value it had.
		owner._tAX_CLAss = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_uNAVAILABLE_REASON(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 35. This field and AVAILABLE at slot 0 are independent, and no accessor
				// clears one when the other changes.
				int slot = 35 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._uNAVAILABLE_REASON);
			}
		}
		return owner._uNAVAILABLE_REASON;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uNAVAILABLE_REASON(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._uNAVAILABLE_REASON, value);
				return;
			}
		}
		owner._uNAVAILABLE_REASON = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 36 holds a Nullable<int> and is followed by UPDATE_DATE at 37 and
				// UPDATE_TIME at 38.
				int slot = 36 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<int>(owner, slot, owner._uPDATE_BY);
			}
		}
		return owner._uPDATE_BY;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uPDATE_BY(global::Belsatra.INVENTORY owner, global::System.Nullable<int> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
				return;
			}
		}
		owner._uPDATE_BY = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 37 + OpenAccessEnhancedInheritedFieldCount;
				// Both date slots use GetNullableField<System.DateTime>. A DateTime always carries
				// a date and a time of day, and no code here removes either part, so each slot
				// holds whatever full value it was given.
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<System.DateTime>(owner, slot, owner._uPDATE_DATE);
			}
		}
		return owner._uPDATE_DATE;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uPDATE_DATE(global::Belsatra.INVENTORY owner, global::System.Nullable<System.DateTime> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
				return;
			}
		}
		owner._uPDATE_DATE = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slot = 38 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<System.DateTime>(owner, slot, owner._uPDATE_TIME);
			}
		}
		return owner._uPDATE_TIME;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_uPDATE_TIME(global::Belsatra.INVENTORY owner, global::System.Nullable<System.DateTime> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
				return;
			}
		}
		owner._uPDATE_TIME = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Nullable<short> OpenAccessEnhancedGet_vOUCHER_REQUIRED(global::Belsatra.INVENTORY owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 39 is the last local slot. OpenAccessEnhancedGetManagedFieldCount returns
				// 40, one past it, and 39 is the highest case in both switches.
				int slot = 39 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, slot)) return sm.GetNullableField<short>(owner, slot, owner._vOUCHER_REQUIRED);
			}
		}
		return owner._vOUCHER_REQUIRED;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_vOUCHER_REQUIRED(global::Belsatra.INVENTORY owner, global::System.Nullable<short> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetNullableField(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._vOUCHER_REQUIRED, value);
				return;
			}
		}
		owner._vOUCHER_REQUIRED = value;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		// An existing state manager decides its own replacement through ReplacingStateManager.
		// Only a detached object takes the new manager directly.
		if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		else
			this.OpenAccessEnhancedStateManager = stateManager;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
	{
		// The switch works on the local index, so fieldNumber minus the inherited count must fall
		// in 0..39. Any other value, including a field from another class, reaches the default
		// branch and throws MemberAccessException.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			// Every case dereferences OpenAccessEnhancedStateManager without a null check, so
			// calling this on a detached object with a valid number throws NullReferenceException.
			// Each case writes the backing field directly, bypassing the setters and their flags
			// tests.
			case 0:
				this._aVAILABLE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 1:
				this._cOST_PRICE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
				return;
			case 2:
				this._cOUPON_CUSTOMER_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 3:
				this._cOUPON_CUSTOMER_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 4:
				this._cOUPON_CUSTOMER_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 5:
				this._cOUPON_CUSTOMER_DESCRIPTION_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;			
			case 6:
				this._cOUPON_TYPE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 7:
				this._cUSTOMER_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 8:
				this._cUSTOMER_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 9:
				this._cUSTOMER_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 10:
				this._cUSTOMER_DESCRIPTION_4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 11:
				this._gL_ACCOUNT_CODE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
			case 12:
				this._hOTEL_DESCRIPTION_1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 13:
				this._hOTEL_DESCRIPTION_2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 14:
				this._hOTEL_DESCRIPTION_3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 15:
				this._iNCLUDE_TAXES = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 16:
				// The replacing object is cast before the assignment. A wrong type throws
				// InvalidCastException and leaves the old list in place.
				this._iNTERFACES_INVENTORies = (System.Collections.Generic.IList<INTERFACES_INVENTORY>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				return;
			case 17:
				this._iNVENTORY_CHARGE_TYPES_PRICEs = (System.Collections.Generic.IList<INVENTORY_CHARGE_TYPES_PRICE>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				return;
			case 18:
				// The key is written straight into the backing field here. This is how a change
				// made through OpenAccessEnhancedSet_iNVENTORY_CODE on a managed object can reach
				// INVENTORY_CODE's getter.
				this._iNVENTORY_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 19:
				this._iNVENTORY_TYPE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 20:
				this._lOCATION = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
			case 21:
				// Slots 21, 22 and 25 use ReplacingField, the counterpart of the GetField and
				// SetField calls in their accessors, because their backing fields are a plain
				// decimal and a plain short.
				this._pREPARATION_TIME = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
				return;
			case 22:
				this._pRINT_COUPON = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
				return;
			case 23:
				this._qUANTITY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
			case 24:
				this._qUANTITY_ORDERED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
			case 25:
				this._rEMOVAL_TIME = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
				return;
			case 26:
				this._sECURITY_LEVEL = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 27:
				this._sELL_PRICE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
				return;
			case 28:
				this._tAXABLE_1 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 29:
				this._tAXABLE_2 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 30:
				this._tAXABLE_3 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 31:
				this._tAXABLE_4 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 32:
				this._tAXABLE_5 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 33:
				this._tAX_CLASS_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
			case 34:
				// The cast comes before the assignment, so an invalid type throws
				// InvalidCastException and _tAX_CLAss keeps its previous reference.
				this._tAX_CLAss = (global::Belsatra.TAX_CLAss)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				return;
			case 35:
				this._uNAVAILABLE_REASON = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			case 36:
				this._uPDATE_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
			case 37:
				this._uPDATE_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				return;
			case 38:
				this._uPDATE_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
				return;
			case 39:
				this._vOUCHER_REQUIRED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
			default:
				// Worked case: with the inherited count at 0, fieldNumber 40 gives local index 40
				// and fieldNumber -1 gives -1. Neither has a case, so both land here.
				throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
	{
		// This uses the same local index mapping as OpenAccessEnhancedReplaceField. The two
		// switches must list identical fields under identical cases, or values are read into one
		// field and written back from another.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0:
				// Each case passes the backing field to the matching Provided call without using
				// the getter, so providing a field never triggers a load. Like ReplaceField, this
				// needs an attached state manager.
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._aVAILABLE);
				return;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._cOST_PRICE);
				return;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUPON_CUSTOMER_DESCRIPTION_1);
				return;
			case 3:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUPON_CUSTOMER_DESCRIPTION_2);
				return;
			case 4:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUPON_CUSTOMER_DESCRIPTION_3);
				return;
			case 5:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOUPON_CUSTOMER_DESCRIPTION_4);
				return;
			case 6:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cOUPON_TYPE);
				return;
			case 7:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_1);
				return;
			case 8:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_2);
				return;
			case 9:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_3);
				return;
			case 10:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_4);
				return;
			case 11:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._gL_ACCOUNT_CODE);
				return;
			case 12:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1);
				return;
			case 13:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_2);
				return;
			case 14:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_3);
				return;
			case 15:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iNCLUDE_TAXES);
				return;
			case 16:
				// The list reference itself is provided, together with any items callers have
				// added to it since it was last loaded or replaced.
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._iNTERFACES_INVENTORies);
				return;
			case 17:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._iNVENTORY_CHARGE_TYPES_PRICEs);
				return;
			case 18:
				// The key comes from the backing field, the same value
				// OpenAccessEnhancedNewObjectIdInstance() uses.
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE);
				return;
			case 19:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iNVENTORY_TYPE);
				return;
			case 20:
				this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lOCATION);
				return;
			case 21:
				this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._pREPARATION_TIME);
				return;
			case 22:
				this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._pRINT_COUPON);
				return;
			case 23:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._qUANTITY);
				return;
			case 24:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._qUANTITY_ORDERED);
				return;
			case 25:
				this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._rEMOVAL_TIME);
				return;
			case 26:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._sECURITY_LEVEL);
				return;
			case 27:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._sELL_PRICE);
				return;
			case 28:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tAXABLE_1);
				return;
			case 29:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tAXABLE_2);
				return;
			case 30:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tAXABLE_3);
				return;
			case 31:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tAXABLE_4);
				return;	
			case 32:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tAXABLE_5);
				return;
			case 33:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._tAX_CLASS_RECORD_NO);
				return;
			case 34:
				this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._tAX_CLAss);
				return;
			case 35:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._uNAVAILABLE_REASON);
				return;
			case 36:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
				return;
			case 37:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
				return;
			case 38:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
				return;
			case 39:
				this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._vOUCHER_REQUIRED);
				return;
			default:
				throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		}
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedPreSerialize()
	{
		// A detached object has nothing to prepare, so serialization proceeds on the plain fields.
		if (this.OpenAccessEnhancedStateManager == null) return;
		this.OpenAccessEnhancedStateManager.PreSerialize(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFlags()
	{
		// With no state manager, the flags keep their current value, which is 0 on a new instance.
		// At 0, every accessor reads and writes the backing fields directly.
		if (this.OpenAccessEnhancedStateManager == null) return;
		// The result replaces the flags outright. A positive value lets scalar getters ask the
		// manager for unloaded slots, and any nonzero value sends scalar setters to the manager.
		this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
	{
		// A null fieldNumbers array throws NullReferenceException. Each entry is replaced in array
		// order, and an invalid number stops the loop part-way.
		for (int i = 0; i < fieldNumbers.Length; i++)
		{
			// Each number goes through OpenAccessEnhancedReplaceField, so every entry must fall in
			// the local range 0 to 39 and needs an attached manager. An empty array does nothing,
			// and a repeated number is replaced again.
			this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
	{
		// A null fieldNumbers array throws NullReferenceException. Fields are provided in array
		// order until an invalid number throws.
		for (int i = 0; i < fieldNumbers.Length; i++)
		{
			// An empty array provides nothing, and a repeated number is provided once for each
			// time it appears.
			this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
	}

	/// <summary>
	/// The returned instance has no state manager and flags 0, so all its accessors work on the
	/// backing fields until the runtime attaches a manager.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		// This factory is registered in the static constructor so the persistence layer can create
		// empty instances. It runs the constructor, which resets IsModified to false.
		return new global::Belsatra.INVENTORY();
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	static INVENTORY()
	{
		// The slot count, the fieldsInfo array length and the 40 in
		// OpenAccessEnhancedGetManagedFieldCount must all agree. Each fieldsInfo index is the slot
		// number that the accessors, OpenAccessEnhancedReplaceField and
		// OpenAccessEnhancedProvideField use for the same field. Adding, removing or reordering a
		// field means renumbering all five places together.
		OpenAccessEnhancedSlotCount = 40;
		global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[40];
		// Entries are ordered alphabetically by backing field name, not by declaration order. That
		// is why AVAILABLE is slot 0 and VOUCHER_REQUIRED is slot 39.
		fieldsInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_aVAILABLE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "AVAILABLE");
		// Each entry looks up a private instance field by its exact name through reflection. If a
		// backing field is renamed without changing this string, GetField returns null for that
		// entry.
		fieldsInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cOST_PRICE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COST_PRICE");
		fieldsInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cOUPON_CUSTOMER_DESCRIPTION_1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_1");
		fieldsInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cOUPON_CUSTOMER_DESCRIPTION_2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_2");
		fieldsInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cOUPON_CUSTOMER_DESCRIPTION_3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_3");
		fieldsInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cOUPON_CUSTOMER_DESCRIPTION_4", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_4");
		fieldsInfo[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cOUPON_TYPE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_TYPE");
		fieldsInfo[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cUSTOMER_DESCRIPTION_1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_1");
		fieldsInfo[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cUSTOMER_DESCRIPTION_2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_2");
		fieldsInfo[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cUSTOMER_DESCRIPTION_3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_3");
		fieldsInfo[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_cUSTOMER_DESCRIPTION_4", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_4");
		fieldsInfo[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_gL_ACCOUNT_CODE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "GL_ACCOUNT_CODE");
		fieldsInfo[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_hOTEL_DESCRIPTION_1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_1");
		fieldsInfo[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_hOTEL_DESCRIPTION_2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_2");
		fieldsInfo[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_hOTEL_DESCRIPTION_3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_3");
		fieldsInfo[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_iNCLUDE_TAXES", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "INCLUDE_TAXES");
		// The two collections and TAX_CLAss (slot 34) are registered with the second flag false,
		// unlike every scalar column. Their accessors therefore always consult the state manager
		// instead of checking OpenAccessEnhancedFlags first.
		fieldsInfo[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_iNTERFACES_INVENTORies", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "INTERFACES_INVENTORies");
		fieldsInfo[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_iNVENTORY_CHARGE_TYPES_PRICEs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "INVENTORY_CHARGE_TYPES_PRICEs");
		// INVENTORY_CODE is the only entry whose first flag is true, matching its role as the key
		// copied into a StringIdentity. It is also not marked for the default fetch like the
		// scalar columns around it.
		fieldsInfo[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_iNVENTORY_CODE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "INVENTORY_CODE");
		fieldsInfo[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_iNVENTORY_TYPE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "INVENTORY_TYPE");
		fieldsInfo[20] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_lOCATION", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LOCATION");
		fieldsInfo[21] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_pREPARATION_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PREPARATION_TIME");
		fieldsInfo[22] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_pRINT_COUPON", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PRINT_COUPON");
		fieldsInfo[23] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_qUANTITY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "QUANTITY");
		fieldsInfo[24] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_qUANTITY_ORDERED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "QUANTITY_ORDERED");
		fieldsInfo[25] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_rEMOVAL_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "REMOVAL_TIME");
		fieldsInfo[26] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_sECURITY_LEVEL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SECURITY_LEVEL");
		fieldsInfo[27] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_sELL_PRICE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SELL_PRICE");
		fieldsInfo[28] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAXABLE_1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_1");
		fieldsInfo[29] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAXABLE_2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_2");
		fieldsInfo[30] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAXABLE_3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_3");
		fieldsInfo[31] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAXABLE_4", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_4");
		fieldsInfo[32] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAXABLE_5", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_5");
		fieldsInfo[33] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAX_CLASS_RECORD_NO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TAX_CLASS_RECORD_NO");
		fieldsInfo[34] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_tAX_CLAss", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TAX_CLAss");
		fieldsInfo[35] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_uNAVAILABLE_REASON", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UNAVAILABLE_REASON");
		fieldsInfo[36] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_uPDATE_BY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
		fieldsInfo[37] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_uPDATE_DATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
		fieldsInfo[38] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_uPDATE_TIME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
		fieldsInfo[39] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Belsatra.INVENTORY).GetField("_vOUCHER_REQUIRED", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "VOUCHER_REQUIRED");
		global::System.Type keyType = null;
		// The object id is a single string identity built from INVENTORY_CODE, so no separate key
		// class is registered.
		global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.StringIdentity);
		// The static constructor runs once, before any instance or other static member of
		// INVENTORY is used, so registration is complete before the factory or any accessor runs.
		global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Belsatra.INVENTORY), idType, fieldsInfo, keyType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Belsatra.INVENTORY.OpenAccessEnhancedCreateInstance));
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		// This is the local field count plus any inherited ones, currently 40 + 0 = 40.
		return 40 + OpenAccessEnhancedInheritedFieldCount;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
	{
		// The identity is a single string field, so copying key fields into an id object is not
		// supported and always throws.
		throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
	{
		// The cast fails if the id is not a StringIdentity. getKey is expected to hold the
		// inventory code string.
		global::Telerik.OpenAccess.RT.OID.StringIdentity k = (global::Telerik.OpenAccess.RT.OID.StringIdentity)id;
		// A null id casts to null and then throws NullReferenceException at getKey. The string
		// cast throws InvalidCastException for a key that is not a string, and a null key leaves
		// the code null, which Validate rejects.
		this._iNVENTORY_CODE = (string)k.getKey();
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
	{
		// This builds the id from the current backing field. A null code gives an identity with a
		// null key.
		return (global::Telerik.OpenAccess.IObjectId)new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Belsatra.INVENTORY), this._iNVENTORY_CODE);
	}

	/// <summary>
	/// This builds an identity from the given text alone and ignores this instance's fields, so the
	/// result depends only on idString and the INVENTORY type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
	{
		return (global::Telerik.OpenAccess.IObjectId)new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Belsatra.INVENTORY), idString);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
	{
		// The order matters. The state manager must be attached before the flags are read from it.
		// The key is copied last straight into the backing field, so the setter does not report it
		// as a change.
		global::Belsatra.INVENTORY instance = new global::Belsatra.INVENTORY();
		instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		instance.OpenAccessEnhancedReplaceFlags();
		// A null id, or one that is not a StringIdentity, makes this step throw after the manager
		// and flags are already set. The partly built instance is then never returned.
		instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
		return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance;
	}

	/// <summary>
	/// This overload is the same as the one above without the key step. The instance's
	/// INVENTORY_CODE stays null, and Validate returns false until a code is set.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		global::Belsatra.INVENTORY instance = new global::Belsatra.INVENTORY();
		instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		// The flags come from the manager just attached. With a null stateManager, both calls
		// leave the new instance detached with flags 0.
		instance.OpenAccessEnhancedReplaceFlags();
		return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance;
	}
}
}
