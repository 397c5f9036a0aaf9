/*
 * Maps one database record with 35 persisted columns onto private backing fields, exposed through
 * public properties, a few validation helpers and the slot plumbing used by the Telerik OpenAccess
 * runtime. Each public property forwards to a static get or set accessor. When an OpenAccess state
 * manager is attached (and, for most slots, the flags field allows it), the accessor routes the
 * read or write through that manager by slot number; otherwise it uses the backing field. The
 * static constructor registers the slot layout, an int identity type and a factory with the
 * runtime registry. The replace and provide methods move values between backing fields and the
 * manager using the same slot numbers. Validate stamps creation or update times from the database
 * server clock, and both ValidateInsert and ValidateUpdate run it.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.FetchOptimization;
using System.Data;
namespace Belsatra
{
    /// <summary>
    /// Instances start detached: with no state manager, every property reads and writes its own
    /// backing field and the persistence queries report false or null. Once
    /// OpenAccessEnhancedReplaceStateManager attaches a manager and OpenAccessEnhancedReplaceFlags
    /// loads the flags, the value accessors route through the manager by slot index. The slot 13
    /// reference accessors and the key setter use an attached manager even before the flags are
    /// set.
    /// </summary>
    public  class M_CARD_PRE_AUTO: IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    { 
        #region Fields

        /// <summary>
        /// Backing fields for the persisted columns. Their slot numbers are fixed in the static
        /// constructor by the ordinal sort of these names, not by the declaration order here. For
        /// example, _aCQ_REF_DATA is slot 0, _mCPA_RECORD_NO is slot 24 and _uPDATED_TIME is slot
        /// 34. Renaming, adding or removing a field means updating the registry array, the index
        /// constant in its two accessors and both switch statements together.
        /// </summary>
        private int _mCPA_RECORD_NO;
        private System.Nullable<int> _mD_RECORD_NO;
        private System.Nullable<int> _mC_RECORD_NO;
        private System.Nullable<int> _mCT_RECORD_NO;
        private System.Nullable<short> _iNTERFACE_USED;
        private System.Nullable<short> _tRAN_CODE;
        private string _aUTH_CODE;
        /// <summary>
        /// This field is a non-nullable short, unlike the nullable short slots around it. A fresh
        /// detached instance therefore holds 0 here, and its accessors use GetField and
        /// SetField&lt;short&gt; at slot 22 instead of the nullable variants.
        /// </summary>
        private short _iS_SWIPED;
        private string _aVS_RESULT;
        private string _cVV_RESULT;
        private string _rEF_NO;
        private string _iNVOICE_NO;
        private System.Nullable<decimal> _aMOUNT_PURCHASE;
        private System.Nullable<decimal> _aMOUNT_TAX;
        private System.Nullable<decimal> _aMOUNT_AUTHORIZE;
        private System.Nullable<decimal> _aMOUNT_GRATUITY;
        private System.Nullable<decimal> _aMOUNT_CASHBACK;
        private System.Nullable<decimal> _aMOUNT_BALANCE;
        private string _aCQ_REF_DATA;
        private System.Nullable<System.DateTime> _pRE_PAID_EXP;
        private string _lANGUAGE;
        private string _bANK_RESP_CODE;
        private string _iSO_RESPONSE_CODE;
        private string _cAPTURE_ACQ_REF_DATA;
        private System.Nullable<System.DateTime> _cREATED_DATE;
        private System.Nullable<System.DateTime> _cREATED_TIME;
        private System.Nullable<int> _cREATED_BY;
        private System.Nullable<System.DateTime> _uPDATED_DATE;
        private System.Nullable<System.DateTime> _uPDATED_TIME;
        private System.Nullable<int> _uPDATED_BY;
        /// <summary>
        /// This field is a non-nullable int at slot 12, so a new instance holds 0 until it is set.
        /// It is stored independently of the _cFG_CREDIT_CARD reference below; nothing in this
        /// class keeps the two in step.
        /// </summary>
        private int _cFGCC_RECORD_NO;
        private string _pROCESS_DATA;
        private string _cAPTURE_PROCESS_DATA;
        private string _dESJARDINS_RESPONSE;
        /// <summary>
        /// This object reference is slot 13. Unlike the value slots, its accessors consult the
        /// state manager whenever one is attached, without testing OpenAccessEnhancedFlags. Its
        /// registry entry is the only one with all three flags false.
        /// </summary>
        private CFG_CREDIT_CARD _cFG_CREDIT_CARD;        
        #endregion Fields


        #region Constructors

        /// <summary>
        /// Default constructor, needed for the OpenAccess framework.
        /// </summary>
        public  M_CARD_PRE_AUTO()
        {
            // Only IsModified is set here. The state manager and flags keep their defaults of null
            // and 0, so a newly constructed object reads and writes its backing fields directly
            // until a manager is attached.
            this.IsModified = false;
        }

        
        #endregion

        #region IExtend implementation

        /// <summary>
        /// Specifies whether a persistence capable instance has been modified or not.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Gets or sets the database.
        /// </summary>
        /// <value>The database.</value>
        public Belsatra.Model.Database Database { get; set; }

           
        #endregion

        #region Validations

        /// <summary>
        /// Validations of the mapped properties should be placed here.
        /// <returns>true/false, if some of the values are invalid</returns>
        /// </summary>
        public bool Validate()
        {
            // A negative key is the only case Validate rejects; every other path reaches the final
            // return true. Example: MCPA_RECORD_NO -1 returns false here with no timestamps
            // written, while keys 0 and 7 both return true.
            if (this.MCPA_RECORD_NO < 0)
            {
                return false;
            }
            // Key 0 is the case ValidateInsert accepts. Only then is a creation time stamped, and
            // only if CREATED_DATE is still null, so calling Validate twice on the same key-0
            // object stamps it once.
            if (this.MCPA_RECORD_NO == 0)
            {
                // The HasValue test reads through the CREATED_DATE property. When a manager is
                // attached and slot 15 is not loaded, the manager's answer decides whether
                // stamping happens.
                if (!this.CREATED_DATE.HasValue)
                {
                    try
                    {
                        // One server-clock reading feeds both CREATED_DATE and CREATED_TIME, so
                        // after this branch both hold the same DateTime value T returned by
                        // GetDBServerDateTime. If Database is null or the call throws, the empty
                        // catch discards the exception, both fields stay null, and Validate still
                        // returns true.
                        DateTime createdDate = Database.GetDBServerDateTime();
                        this.CREATED_DATE = createdDate;
                        this.CREATED_TIME = createdDate;
                    }
                    catch { }
                }
            }
            // Update stamping needs both a positive key and IsModified. The constructor sets
            // IsModified to false and no setter in this class changes it, so code outside this
            // class must set it to true for the update times to be written. Example: key 7 with
            // IsModified true gets new update times; key 7 with IsModified false is left
            // untouched.
            if (this.MCPA_RECORD_NO > 0 && this.IsModified)
            {
                try //if offline cant get date
                {
                    // This branch overwrites any earlier UPDATED_DATE and UPDATED_TIME each time
                    // Validate runs under these conditions, again using one reading for both. If
                    // the lookup throws, the previous values stay in place and the result is still
                    // true.
                    DateTime updatedDate = Database.GetDBServerDateTime();
                    this.UPDATED_DATE = updatedDate;
                    this.UPDATED_TIME = updatedDate;
                }
                catch { }
            }
            // Execution reaches this line for every key of 0 or more, whether or not a timestamp
            // lookup succeeded. A true result therefore only means the key is not negative.
            return true;
        }

        /// <summary>
        /// Validations of the mapped properties should be placed here. Validates for DataModelUpdate operations.
        /// <returns>true/false, if some of the Update values are invalid</returns>
        /// </summary>
        public bool ValidateUpdate()
        {
            // The || chain short-circuits in order, so an unmodified object or one with key 0
            // returns false before Validate runs, and no update stamp is written for it. Example:
            // key 5 with IsModified true runs Validate, which stamps UPDATED_DATE and UPDATED_TIME
            // and returns true, so this returns true. Key -3 with IsModified true runs Validate,
            // which returns false, so this returns false.
            if (!this.IsModified || this.MCPA_RECORD_NO == 0 || !this.Validate())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validations of the mapped properties should be placed here. Validates for DataModelInsert operations.
        /// <returns>true/false if the values entered for some of the properties are valid</returns>
        /// </summary>
        public bool ValidateInsert()
        {
            // Only key 0 counts as insertable here, and for it Validate may fill CREATED_DATE and
            // CREATED_TIME. Any other key, including a negative one, skips Validate entirely and
            // returns false below, so no timestamp is written.
            if (this.MCPA_RECORD_NO == 0)                 
            {
                if (this.Validate())
                {
                    return true;
                }
                else
                {
                    // When Validate rejects a key-0 object, the caller receives this exception
                    // rather than a false result. False is reserved for objects that already have
                    // a non-zero key.
                    throw new Exception("Some fields are incorrect, can't insert M_CARD_PRE_AUTO object.");
                }
            }
            // A false result here means the key is non-zero, positive or negative.
            return false;
        }

        #endregion 

        #region Mapped Properties

        /// <summary>
        /// MCPA_RECORD_NO
        /// </summary>
        public virtual int MCPA_RECORD_NO
        {
            get
            {
                // The key getter reads the backing field through a static accessor that, unlike
                // every other getter here, never consults the state manager.
                return OpenAccessEnhancedGet_mCPA_RECORD_NO(this);
            }
            set
            {
                // Writes go through the state manager whenever one is attached, regardless of
                // OpenAccessEnhancedFlags. The new key is then passed to SetField<int> at slot 24
                // rather than stored in the field by this call.
                OpenAccessEnhancedSet_mCPA_RECORD_NO(this, value);
            }
        }



        /// <summary>
        /// MD_RECORD_NO
        /// </summary>
        public virtual System.Nullable<int> MD_RECORD_NO
        {
            get
            {
                // Like the other value properties, this getter consults the state manager only
                // when the flags are positive, a manager is attached and slot 27 is not yet
                // loaded. In every other case it returns the backing field.
                return OpenAccessEnhancedGet_mD_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_mD_RECORD_NO(this, value);
            }
        }

        /// <summary>
        /// MC_RECORD_NO
        /// </summary>
        public virtual System.Nullable<int> MC_RECORD_NO
        {
            get
            {
                // This property is slot 26. Its name sorts after MCT_RECORD_NO in the slot order,
                // which is why it has a higher slot number despite being declared earlier.
                return OpenAccessEnhancedGet_mC_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_mC_RECORD_NO(this, value);
            }
        }

        /// <summary>
        /// MCT_RECORD_NO
        /// </summary>
        public virtual System.Nullable<int> MCT_RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_mCT_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_mCT_RECORD_NO(this, value);
            }
        }

        /// <summary>
        /// INTERFACE_USED
        /// </summary>
        public virtual System.Nullable<short> INTERFACE_USED
        {
            get
            {
                // This is a nullable short at slot 19. A null value is stored and passed to the
                // manager as is, since the accessors use the nullable-short variants.
                return OpenAccessEnhancedGet_iNTERFACE_USED(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNTERFACE_USED(this, value);
            }
        }

        /// <summary>
        /// TRAN_CODE
        /// </summary>
        public virtual System.Nullable<short> TRAN_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_tRAN_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_tRAN_CODE(this, value);
            }
        }

        /// <summary>
        /// AUTH_CODE
        /// </summary>
        public virtual string AUTH_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_aUTH_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_aUTH_CODE(this, value);
            }
        }

        /// <summary>
        /// IS_SWIPED
        /// </summary>
        public virtual short IS_SWIPED
        {
            get
            {
                // Because the type is non-nullable, a missing value cannot be represented, and a
                // fresh detached instance reads 0.
                return OpenAccessEnhancedGet_iS_SWIPED(this);
            }
            set
            {
                OpenAccessEnhancedSet_iS_SWIPED(this, value);
            }
        }

        /// <summary>
        /// AVS_RESULT
        /// </summary>
        public virtual string AVS_RESULT
        {
            get
            {
                return OpenAccessEnhancedGet_aVS_RESULT(this);
            }
            set
            {
                OpenAccessEnhancedSet_aVS_RESULT(this, value);
            }
        }

        /// <summary>
        /// CVV_RESULT
        /// </summary>
        public virtual string CVV_RESULT
        {
            get
            {
                return OpenAccessEnhancedGet_cVV_RESULT(this);
            }
            set
            {
                OpenAccessEnhancedSet_cVV_RESULT(this, value);
            }
        }

        /// <summary>
        /// REF_NO
        /// </summary>
        public virtual string REF_NO
        {
            get
            {
                return OpenAccessEnhancedGet_rEF_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEF_NO(this, value);
            }
        }

        /// <summary>
        /// INVOICE_NO
        /// </summary>
        public virtual string INVOICE_NO
        {
            get
            {
                return OpenAccessEnhancedGet_iNVOICE_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNVOICE_NO(this, value);
            }
        }

        /// <summary>
        /// AMOUNT_PURCHASE
        /// </summary>
        public virtual System.Nullable<decimal> AMOUNT_PURCHASE
        {
            get
            {
                return OpenAccessEnhancedGet_aMOUNT_PURCHASE(this);
            }
            set
            {
                OpenAccessEnhancedSet_aMOUNT_PURCHASE(this, value);
            }
        }

        /// <summary>
        /// AMOUNT_TAX
        /// </summary>
        public virtual System.Nullable<decimal> AMOUNT_TAX
        {
            get
            {
                return OpenAccessEnhancedGet_aMOUNT_TAX(this);
            }
            set
            {
                OpenAccessEnhancedSet_aMOUNT_TAX(this, value);
            }
        }

        /// <summary>
        /// AMOUNT_AUTHORIZE
        /// </summary>
        public virtual System.Nullable<decimal> AMOUNT_AUTHORIZE
        {
            get
            {
                // This is one of the six nullable decimal amounts, which occupy slots 1 to 6 in
                // name order: AUTHORIZE, BALANCE, CASHBACK, GRATUITY, PURCHASE, TAX. No code in
                // this class computes one amount from the others.
                return OpenAccessEnhancedGet_aMOUNT_AUTHORIZE(this);
            }
            set
            {
                OpenAccessEnhancedSet_aMOUNT_AUTHORIZE(this, value);
            }
        }

        /// <summary>
        /// AMOUNT_GRATUITY
        /// </summary>
        public virtual System.Nullable<decimal> AMOUNT_GRATUITY
        {
            get
            {
                return OpenAccessEnhancedGet_aMOUNT_GRATUITY(this);
            }
            set
            {
                OpenAccessEnhancedSet_aMOUNT_GRATUITY(this, value);
            }
        }

        /// <summary>
        /// AMOUNT_CASHBACK
        /// </summary>
        public virtual System.Nullable<decimal> AMOUNT_CASHBACK
        {
            get
            {
                return OpenAccessEnhancedGet_aMOUNT_CASHBACK(this);
            }
            set
            {
                OpenAccessEnhancedSet_aMOUNT_CASHBACK(this, value);
            }
        }

        /// <summary>
        /// AMOUNT_BALANCE
        /// </summary>
        public virtual System.Nullable<decimal> AMOUNT_BALANCE
        {
            get
            {
                return OpenAccessEnhancedGet_aMOUNT_BALANCE(this);
            }
            set
            {
                OpenAccessEnhancedSet_aMOUNT_BALANCE(this, value);
            }
        }

        /// <summary>
        /// ACQ_REF_DATA
        /// </summary>
        public virtual string ACQ_REF_DATA
        {
            get
            {
                // This is slot 0, the first entry in the registry array and case 0 in both switch
                // statements.
                return OpenAccessEnhancedGet_aCQ_REF_DATA(this);
            }
            set
            {
                OpenAccessEnhancedSet_aCQ_REF_DATA(this, value);
            }
        }

        /// <summary>
        /// PRE_PAID_EXP
        /// </summary>
        public virtual System.Nullable<System.DateTime> PRE_PAID_EXP
        {
            get
            {
                return OpenAccessEnhancedGet_pRE_PAID_EXP(this);
            }
            set
            {
                OpenAccessEnhancedSet_pRE_PAID_EXP(this, value);
            }
        }

        /// <summary>
        /// LANGUAGE
        /// </summary>
        public virtual string LANGUAGE
        {
            get
            {
                return OpenAccessEnhancedGet_lANGUAGE(this);
            }
            set
            {
                OpenAccessEnhancedSet_lANGUAGE(this, value);
            }
        }

        /// <summary>
        /// BANK_RESP_CODE
        /// </summary>
        public virtual string BANK_RESP_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_bANK_RESP_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_bANK_RESP_CODE(this, value);
            }
        }

        /// <summary>
        /// ISO_RESPONSE_CODE
        /// </summary>
        public virtual string ISO_RESPONSE_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_iSO_RESPONSE_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_iSO_RESPONSE_CODE(this, value);
            }
        }

        /// <summary>
        /// CAPTURE_ACQ_REF_DATA
        /// </summary>
        public virtual string CAPTURE_ACQ_REF_DATA
        {
            get
            {
                return OpenAccessEnhancedGet_cAPTURE_ACQ_REF_DATA(this);
            }
            set
            {
                OpenAccessEnhancedSet_cAPTURE_ACQ_REF_DATA(this, value);
            }
        }

        /// <summary>
        /// CREATED_DATE
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_DATE
        {
            get
            {
                // Validate fills this from the database server clock when the key is 0 and the
                // value is still null. CREATED_TIME is set from the same reading.
                return OpenAccessEnhancedGet_cREATED_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATED_DATE(this, value);
            }
        }

        /// <summary>
        /// CREATED_TIME
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_TIME
        {
            get
            {
                // This holds a full DateTime, the same value Validate writes to CREATED_DATE,
                // rather than only the time of day.
                return OpenAccessEnhancedGet_cREATED_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATED_TIME(this, value);
            }
        }

        /// <summary>
        /// CREATED_BY
        /// </summary>
        public virtual System.Nullable<int> CREATED_BY
        {
            get
            {
                return OpenAccessEnhancedGet_cREATED_BY(this);
            }
            set
            {
                OpenAccessEnhancedSet_cREATED_BY(this, value);
            }
        }

        /// <summary>
        /// UPDATED_DATE
        /// </summary>
        public virtual System.Nullable<System.DateTime> UPDATED_DATE
        {
            get
            {
                // Validate overwrites this with the server time, together with UPDATED_TIME,
                // whenever the key is positive and IsModified is true, unless the lookup throws.
                return OpenAccessEnhancedGet_uPDATED_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATED_DATE(this, value);
            }
        }

        /// <summary>
        /// UPDATED_TIME
        /// </summary>
        public virtual System.Nullable<System.DateTime> UPDATED_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATED_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATED_TIME(this, value);
            }
        }

        /// <summary>
        /// UPDATED_BY
        /// </summary>
        public virtual System.Nullable<int> UPDATED_BY
        {
            get
            {
                // Validate sets UPDATED_DATE and UPDATED_TIME but never touches this value, so
                // callers must supply it.
                return OpenAccessEnhancedGet_uPDATED_BY(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATED_BY(this, value);
            }
        }

        /// <summary>
        /// CFGCC_RECORD_NO
        /// </summary>
        public virtual int CFGCC_RECORD_NO
        {
            get
            {
                // This is slot 12. Setting it does not change the CFG_CREDIT_CARD reference, and
                // setting that reference does not change this value.
                return OpenAccessEnhancedGet_cFGCC_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_cFGCC_RECORD_NO(this, value);
            }
        }

        /// <summary>
        /// PROCESS_DATA
        /// </summary>
        public virtual string PROCESS_DATA
        {
            get
            {
                return OpenAccessEnhancedGet_pROCESS_DATA(this);
            }
            set
            {
                OpenAccessEnhancedSet_pROCESS_DATA(this, value);
            }
        }

        /// <summary>
        /// CAPTURE_PROCESS_DATA
        /// </summary>
        public virtual string CAPTURE_PROCESS_DATA
        {
            get
            {
                return OpenAccessEnhancedGet_cAPTURE_PROCESS_DATA(this);
            }
            set
            {
                OpenAccessEnhancedSet_cAPTURE_PROCESS_DATA(this, value);
            }
        }

        /// <summary>
        /// DESJARDINS_RESPONSE
        /// </summary>
        public virtual string DESJARDINS_RESPONSE
        {
            get
            {
                return OpenAccessEnhancedGet_dESJARDINS_RESPONSE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dESJARDINS_RESPONSE(this, value);
            }
        }
        
        /// <summary>
        /// CFG_CREDIT_CARD
        /// </summary>
        public virtual CFG_CREDIT_CARD CFG_CREDIT_CARD
        {
            get
            {
                // This getter delegates to an accessor that skips the flags test. With a manager
                // attached and slot 13 not loaded, the value always comes from the manager, even
                // while the flags are still 0.
                return OpenAccessEnhancedGet_cFG_CREDIT_CARD(this);
            }
            set
            {
                // With a manager attached, the old and new references go to SetObjectField and the
                // backing field is not written by this call. On a detached object, the reference
                // is stored directly.
                OpenAccessEnhancedSet_cFG_CREDIT_CARD(this, value);
            }
        }
        



        
        #endregion Mapped Properties

        #region OpenAccessEnhanced Methods

        /// <summary>
        /// The persistence queries return false, or null for the manager and the id, when no state
        /// manager is attached. A detached object therefore reads as not persistent, not
        /// transactional, not new, not dirty and not deleted. EditorBrowsable Never only hides
        /// these members from editor completion; they remain public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Returns false when detached; otherwise the attached manager decides for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        
        /// <summary>
        /// A freshly constructed object reports false here, not true, because it has no manager
        /// yet. Only an attached manager can report the object as new.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        
        /// <summary>
        /// The fieldName argument is passed unchanged to the manager, and this class does not check
        /// it against its own slot names. A detached object reports false for any name, including
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        
        /// <summary>
        /// Returns false when detached, so a deleted check on an object that was never attached
        /// cannot succeed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        
        /// <summary>
        /// On a detached object this does nothing. A field marked before a manager is attached is
        /// not remembered anywhere in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        
        /// <summary>
        /// Returns null rather than throwing when detached, so callers must handle a null
        /// persistence manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        
        /// <summary>
        /// Returns null when detached. With a manager attached the id comes from the manager,
        /// whereas OpenAccessEnhancedNewObjectIdInstance builds a new IntIdentity from the current
        /// key field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        
        /// <summary>
        /// Every value getter follows this pattern. When OpenAccessEnhancedFlags is positive, a
        /// manager is attached and the manager reports the slot as not loaded, the manager's result
        /// is returned, with the current backing value passed in. In every other case the backing
        /// field is returned as is. The getter itself never writes the backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aCQ_REF_DATA(M_CARD_PRE_AUTO owner)
        {
            // A flags value of 0 or below skips the manager even when one is attached, so the read
            // is served straight from the backing field. OpenAccessEnhancedReplaceFlags is the
            // only place in this class that changes this value.
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 0 in this class's own numbering, offset by
                    // OpenAccessEnhancedInheritedFieldCount. That count is readonly, has no
                    // initializer and is not assigned in the static constructor, so it stays 0 and
                    // the absolute slot is also 0.
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // A slot the manager reports as loaded falls through to the backing field, so
                    // the manager is asked only for slots it has not filled yet.
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._aCQ_REF_DATA);
                }
            }
                                            
            // Detached objects, objects whose flags are 0 or below, and loaded slots all end up
            // returning the field here.
            return  owner._aCQ_REF_DATA;
        }
                    
        /// <summary>
        /// Every value setter follows this pattern. With nonzero flags and a manager attached, the
        /// slot number, the old backing value and the new value go to the manager, and the method
        /// returns without writing the field. Otherwise the new value is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aCQ_REF_DATA(M_CARD_PRE_AUTO owner, string value)
        {
            // The setters test != 0 where the getters test > 0. A negative flags value therefore
            // sends writes to the manager while reads still come straight from the backing field.
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // The old value is read from the field itself rather than through the getter.
                    // It is whatever the field holds at this moment, even when the slot has not
                    // been loaded.
                    state.SetStringField(owner, 0+ OpenAccessEnhancedInheritedFieldCount, owner._aCQ_REF_DATA, value);
                    return;
                }
            }
                                        
            // This is a direct store for detached objects or zero flags. Nothing records the
            // change, and IsModified is not touched.
            owner._aCQ_REF_DATA = value;
        }
                        

        /// <summary>
        /// This getter follows the slot 0 pattern at slot 1, using GetNullableField&lt;decimal&gt;
        /// because the field is decimal?.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_aMOUNT_AUTHORIZE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<decimal>(owner, index, owner._aMOUNT_AUTHORIZE);
                }
            }
                                            
            return  owner._aMOUNT_AUTHORIZE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMOUNT_AUTHORIZE(M_CARD_PRE_AUTO owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // The slot index 1 written here must match the 1 in the getter, case 1 in both
                    // switch statements and fieldDescriptions[1]. Otherwise the value is handed to
                    // the manager under a different slot.
                    state.SetNullableField<decimal>(owner, 1+ OpenAccessEnhancedInheritedFieldCount, owner._aMOUNT_AUTHORIZE, value);
                    return;
                }
            }
                                        
            owner._aMOUNT_AUTHORIZE = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_aMOUNT_BALANCE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 2, the second of the six decimal amounts, which fill slots 1
                    // through 6 in a contiguous run.
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<decimal>(owner, index, owner._aMOUNT_BALANCE);
                }
            }
                                            
            return  owner._aMOUNT_BALANCE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMOUNT_BALANCE(M_CARD_PRE_AUTO owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<decimal>(owner, 2+ OpenAccessEnhancedInheritedFieldCount, owner._aMOUNT_BALANCE, value);
                    return;
                }
            }
                                        
            owner._aMOUNT_BALANCE = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_aMOUNT_CASHBACK(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 3. The index is computed the same way as in the setter below,
                    // and the two must stay equal.
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<decimal>(owner, index, owner._aMOUNT_CASHBACK);
                }
            }
                                            
            return  owner._aMOUNT_CASHBACK;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMOUNT_CASHBACK(M_CARD_PRE_AUTO owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<decimal>(owner, 3+ OpenAccessEnhancedInheritedFieldCount, owner._aMOUNT_CASHBACK, value);
                    return;
                }
            }
                                        
            owner._aMOUNT_CASHBACK = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_aMOUNT_GRATUITY(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 4. With the inherited count at 0, the manager sees the plain
                    // number 4.
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<decimal>(owner, index, owner._aMOUNT_GRATUITY);
                }
            }
                                            
            return  owner._aMOUNT_GRATUITY;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMOUNT_GRATUITY(M_CARD_PRE_AUTO owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<decimal>(owner, 4+ OpenAccessEnhancedInheritedFieldCount, owner._aMOUNT_GRATUITY, value);
                    return;
                }
            }
                                        
            owner._aMOUNT_GRATUITY = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_aMOUNT_PURCHASE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 5, which OpenAccessEnhancedReplaceField and
                    // OpenAccessEnhancedProvideField handle as case 5.
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<decimal>(owner, index, owner._aMOUNT_PURCHASE);
                }
            }
                                            
            return  owner._aMOUNT_PURCHASE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMOUNT_PURCHASE(M_CARD_PRE_AUTO owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<decimal>(owner, 5+ OpenAccessEnhancedInheritedFieldCount, owner._aMOUNT_PURCHASE, value);
                    return;
                }
            }
                                        
            owner._aMOUNT_PURCHASE = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_aMOUNT_TAX(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 6, the last of the decimal amounts.
                    int index = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<decimal>(owner, index, owner._aMOUNT_TAX);
                }
            }
                                            
            return  owner._aMOUNT_TAX;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aMOUNT_TAX(M_CARD_PRE_AUTO owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<decimal>(owner, 6+ OpenAccessEnhancedInheritedFieldCount, owner._aMOUNT_TAX, value);
                    return;
                }
            }
                                        
            owner._aMOUNT_TAX = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aUTH_CODE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 7, the first string slot after the decimal run. String slots
                    // use GetStringField and SetStringField rather than the generic value
                    // variants.
                    int index = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._aUTH_CODE);
                }
            }
                                            
            return  owner._aUTH_CODE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aUTH_CODE(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 7+ OpenAccessEnhancedInheritedFieldCount, owner._aUTH_CODE, value);
                    return;
                }
            }
                                        
            owner._aUTH_CODE = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_aVS_RESULT(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._aVS_RESULT);
                }
            }
                                            
            return  owner._aVS_RESULT;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aVS_RESULT(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 8+ OpenAccessEnhancedInheritedFieldCount, owner._aVS_RESULT, value);
                    return;
                }
            }
                                        
            owner._aVS_RESULT = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bANK_RESP_CODE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 9. Its name sorts after the a-prefixed names, which is why it
                    // follows AVS_RESULT.
                    int index = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._bANK_RESP_CODE);
                }
            }
                                            
            return  owner._bANK_RESP_CODE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bANK_RESP_CODE(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 9+ OpenAccessEnhancedInheritedFieldCount, owner._bANK_RESP_CODE, value);
                    return;
                }
            }
                                        
            owner._bANK_RESP_CODE = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cAPTURE_ACQ_REF_DATA(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 10. The CAPTURE_ names sort before CFGCC, so they take slots 10
                    // and 11.
                    int index = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._cAPTURE_ACQ_REF_DATA);
                }
            }
                                            
            return  owner._cAPTURE_ACQ_REF_DATA;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cAPTURE_ACQ_REF_DATA(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 10+ OpenAccessEnhancedInheritedFieldCount, owner._cAPTURE_ACQ_REF_DATA, value);
                    return;
                }
            }
                                        
            owner._cAPTURE_ACQ_REF_DATA = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cAPTURE_PROCESS_DATA(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // This is slot 11, the string slot just before the int at slot 12.
                    int index = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._cAPTURE_PROCESS_DATA);
                }
            }
                                            
            return  owner._cAPTURE_PROCESS_DATA;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cAPTURE_PROCESS_DATA(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 11+ OpenAccessEnhancedInheritedFieldCount, owner._cAPTURE_PROCESS_DATA, value);
                    return;
                }
            }
                                        
            owner._cAPTURE_PROCESS_DATA = value;
        }
                        

        /// <summary>
        /// Slot 12 uses the non-nullable GetField and SetField&lt;int&gt; pair, matching the int
        /// field and case 12 in both switch statements.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cFGCC_RECORD_NO(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetField<int>(owner, index, owner._cFGCC_RECORD_NO);
                }
            }
                                            
            return  owner._cFGCC_RECORD_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cFGCC_RECORD_NO(M_CARD_PRE_AUTO owner, int value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetField<int>(owner, 12+ OpenAccessEnhancedInheritedFieldCount, owner._cFGCC_RECORD_NO, value);
                    return;
                }
            }
                                        
            owner._cFGCC_RECORD_NO = value;
        }
                        
        /// <summary>
        /// This is the object-slot getter. Unlike the value getters it has no flags test, so any
        /// attached manager is consulted for an unloaded slot 13 even while the flags are 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static CFG_CREDIT_CARD OpenAccessEnhancedGet_cFG_CREDIT_CARD(M_CARD_PRE_AUTO owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
            if (state!=null)
            {
                int index = 13 + OpenAccessEnhancedInheritedFieldCount;
                // The manager returns an object that is cast back to CFG_CREDIT_CARD. A value of
                // another type would make the cast throw InvalidCastException, while null passes
                // through as null.
                if(!state.IsLoaded(owner, index))
                    return (CFG_CREDIT_CARD)state.GetObjectField(owner, index, owner._cFG_CREDIT_CARD);
            }
                                        
            // This line is reached for a loaded slot or a detached object, and returns the stored
            // reference, which may be null.
            return owner._cFG_CREDIT_CARD;
        }
                    
        /// <summary>
        /// The object-slot setter also has no flags test, so any attached manager receives the old
        /// and new references for slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cFG_CREDIT_CARD(M_CARD_PRE_AUTO owner, CFG_CREDIT_CARD value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
            if (state!=null)
            {
                state.SetObjectField(owner, 13+ OpenAccessEnhancedInheritedFieldCount, owner._cFG_CREDIT_CARD, value);
                return;
            }
                                    
            // Only a detached object reaches this direct store.
            owner._cFG_CREDIT_CARD = value;
        }
                        

        /// <summary>
        /// This is slot 14, an int?. Nothing in this class sets CREATED_BY, unlike CREATED_DATE and
        /// CREATED_TIME, which Validate fills.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_cREATED_BY(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<int>(owner, index, owner._cREATED_BY);
                }
            }
                                            
            return  owner._cREATED_BY;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_BY(M_CARD_PRE_AUTO owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<int>(owner, 14+ OpenAccessEnhancedInheritedFieldCount, owner._cREATED_BY, value);
                    return;
                }
            }
                                        
            owner._cREATED_BY = value;
        }
                        

        /// <summary>
        /// This is slot 15. Validate's HasValue check reaches this getter, so on a managed object
        /// with an unloaded slot the manager's value decides whether a creation time is stamped.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_DATE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<System.DateTime>(owner, index, owner._cREATED_DATE);
                }
            }
                                            
            return  owner._cREATED_DATE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_DATE(M_CARD_PRE_AUTO owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    // When Validate stamps a creation time on a managed object with nonzero flags,
                    // the value travels through this call to the manager rather than into the
                    // field.
                    state.SetNullableField<System.DateTime>(owner, 15+ OpenAccessEnhancedInheritedFieldCount, owner._cREATED_DATE, value);
                    return;
                }
            }
                                        
            owner._cREATED_DATE = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cREATED_TIME(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<System.DateTime>(owner, index, owner._cREATED_TIME);
                }
            }
                                            
            return  owner._cREATED_TIME;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cREATED_TIME(M_CARD_PRE_AUTO owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<System.DateTime>(owner, 16+ OpenAccessEnhancedInheritedFieldCount, owner._cREATED_TIME, value);
                    return;
                }
            }
                                        
            owner._cREATED_TIME = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cVV_RESULT(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._cVV_RESULT);
                }
            }
                                            
            return  owner._cVV_RESULT;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cVV_RESULT(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 17+ OpenAccessEnhancedInheritedFieldCount, owner._cVV_RESULT, value);
                    return;
                }
            }
                                        
            owner._cVV_RESULT = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dESJARDINS_RESPONSE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._dESJARDINS_RESPONSE);
                }
            }
                                            
            return  owner._dESJARDINS_RESPONSE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dESJARDINS_RESPONSE(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 18+ OpenAccessEnhancedInheritedFieldCount, owner._dESJARDINS_RESPONSE, value);
                    return;
                }
            }
                                        
            owner._dESJARDINS_RESPONSE = value;
        }
                        

        /// <summary>
        /// This is slot 19, a nullable short. The paired setter uses SetNullableField&lt;short&gt;
        /// at the same index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_iNTERFACE_USED(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<short>(owner, index, owner._iNTERFACE_USED);
                }
            }
                                            
            return  owner._iNTERFACE_USED;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNTERFACE_USED(M_CARD_PRE_AUTO owner, System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<short>(owner, 19+ OpenAccessEnhancedInheritedFieldCount, owner._iNTERFACE_USED, value);
                    return;
                }
            }
                                        
            owner._iNTERFACE_USED = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iNVOICE_NO(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 20 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._iNVOICE_NO);
                }
            }
                                            
            return  owner._iNVOICE_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVOICE_NO(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 20+ OpenAccessEnhancedInheritedFieldCount, owner._iNVOICE_NO, value);
                    return;
                }
            }
                                        
            owner._iNVOICE_NO = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iSO_RESPONSE_CODE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._iSO_RESPONSE_CODE);
                }
            }
                                            
            return  owner._iSO_RESPONSE_CODE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iSO_RESPONSE_CODE(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 21+ OpenAccessEnhancedInheritedFieldCount, owner._iSO_RESPONSE_CODE, value);
                    return;
                }
            }
                                        
            owner._iSO_RESPONSE_CODE = value;
        }
                        

        /// <summary>
        /// Slot 22 returns a plain short through GetField&lt;short&gt;, matching the non-nullable
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iS_SWIPED(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetField<short>(owner, index, owner._iS_SWIPED);
                }
            }
                                            
            return  owner._iS_SWIPED;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_SWIPED(M_CARD_PRE_AUTO owner, short value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetField<short>(owner, 22+ OpenAccessEnhancedInheritedFieldCount, owner._iS_SWIPED, value);
                    return;
                }
            }
                                        
            owner._iS_SWIPED = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_lANGUAGE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 23 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._lANGUAGE);
                }
            }
                                            
            return  owner._lANGUAGE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lANGUAGE(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 23+ OpenAccessEnhancedInheritedFieldCount, owner._lANGUAGE, value);
                    return;
                }
            }
                                        
            owner._lANGUAGE = value;
        }
                        

        /// <summary>
        /// The key getter has no flags, manager or loaded-slot test, so the key is always read from
        /// the backing field. OpenAccessEnhancedCopyKeyFieldsFromObjectId and
        /// OpenAccessEnhancedReplaceField case 24 fill that field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_mCPA_RECORD_NO(M_CARD_PRE_AUTO owner)
        {
                return  owner._mCPA_RECORD_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mCPA_RECORD_NO(M_CARD_PRE_AUTO owner, int value)
        {
            // The key setter consults the manager whenever one is attached, without the flags test
            // that the other value setters use.
            Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
            if (state!=null)
            {
                // Slot 24 is the key slot. fieldDescriptions[24] is the only entry whose first
                // flag is true, and the same field feeds the IntIdentity built by
                // OpenAccessEnhancedNewObjectIdInstance.
                state.SetField<int>(owner, 24+ OpenAccessEnhancedInheritedFieldCount, owner._mCPA_RECORD_NO, value);
                return;
            }
                                        
            // Detached objects store the key directly. After that, ValidateInsert returns false
            // for any value other than 0.
            owner._mCPA_RECORD_NO = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_mCT_RECORD_NO(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 25 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<int>(owner, index, owner._mCT_RECORD_NO);
                }
            }
                                            
            return  owner._mCT_RECORD_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mCT_RECORD_NO(M_CARD_PRE_AUTO owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<int>(owner, 25+ OpenAccessEnhancedInheritedFieldCount, owner._mCT_RECORD_NO, value);
                    return;
                }
            }
                                        
            owner._mCT_RECORD_NO = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_mC_RECORD_NO(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<int>(owner, index, owner._mC_RECORD_NO);
                }
            }
                                            
            return  owner._mC_RECORD_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mC_RECORD_NO(M_CARD_PRE_AUTO owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<int>(owner, 26+ OpenAccessEnhancedInheritedFieldCount, owner._mC_RECORD_NO, value);
                    return;
                }
            }
                                        
            owner._mC_RECORD_NO = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_mD_RECORD_NO(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 27 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<int>(owner, index, owner._mD_RECORD_NO);
                }
            }
                                            
            return  owner._mD_RECORD_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mD_RECORD_NO(M_CARD_PRE_AUTO owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<int>(owner, 27+ OpenAccessEnhancedInheritedFieldCount, owner._mD_RECORD_NO, value);
                    return;
                }
            }
                                        
            owner._mD_RECORD_NO = value;
        }
                        

        /// <summary>
        /// This is slot 28, a DateTime?. Nothing in this class reads or stamps it, unlike the
        /// created and updated times.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_pRE_PAID_EXP(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 28 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<System.DateTime>(owner, index, owner._pRE_PAID_EXP);
                }
            }
                                            
            return  owner._pRE_PAID_EXP;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRE_PAID_EXP(M_CARD_PRE_AUTO owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<System.DateTime>(owner, 28+ OpenAccessEnhancedInheritedFieldCount, owner._pRE_PAID_EXP, value);
                    return;
                }
            }
                                        
            owner._pRE_PAID_EXP = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pROCESS_DATA(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 29 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._pROCESS_DATA);
                }
            }
                                            
            return  owner._pROCESS_DATA;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pROCESS_DATA(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 29+ OpenAccessEnhancedInheritedFieldCount, owner._pROCESS_DATA, value);
                    return;
                }
            }
                                        
            owner._pROCESS_DATA = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rEF_NO(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 30 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetStringField(owner, index, owner._rEF_NO);
                }
            }
                                            
            return  owner._rEF_NO;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEF_NO(M_CARD_PRE_AUTO owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetStringField(owner, 30+ OpenAccessEnhancedInheritedFieldCount, owner._rEF_NO, value);
                    return;
                }
            }
                                        
            owner._rEF_NO = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_tRAN_CODE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 31 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<short>(owner, index, owner._tRAN_CODE);
                }
            }
                                            
            return  owner._tRAN_CODE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tRAN_CODE(M_CARD_PRE_AUTO owner, System.Nullable<short> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<short>(owner, 31+ OpenAccessEnhancedInheritedFieldCount, owner._tRAN_CODE, value);
                    return;
                }
            }
                                        
            owner._tRAN_CODE = value;
        }
                        

        /// <summary>
        /// This is slot 32. UPDATED_BY is not set by Validate, which fills only the two update
        /// timestamps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATED_BY(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 32 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<int>(owner, index, owner._uPDATED_BY);
                }
            }
                                            
            return  owner._uPDATED_BY;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_BY(M_CARD_PRE_AUTO owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<int>(owner, 32+ OpenAccessEnhancedInheritedFieldCount, owner._uPDATED_BY, value);
                    return;
                }
            }
                                        
            owner._uPDATED_BY = value;
        }
                        

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATED_DATE(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 33 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<System.DateTime>(owner, index, owner._uPDATED_DATE);
                }
            }
                                            
            return  owner._uPDATED_DATE;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_DATE(M_CARD_PRE_AUTO owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<System.DateTime>(owner, 33+ OpenAccessEnhancedInheritedFieldCount, owner._uPDATED_DATE, value);
                    return;
                }
            }
                                        
            owner._uPDATED_DATE = value;
        }
                        

        /// <summary>
        /// Slot 34 is the highest slot. OpenAccessEnhancedGetManagedFieldCount returns 35, so slots
        /// 0 through 34 are valid.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATED_TIME(M_CARD_PRE_AUTO owner)
        {
            if ((((owner.OpenAccessEnhancedFlags>0))))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    int index = 34 + OpenAccessEnhancedInheritedFieldCount;
                    if(!state.IsLoaded(owner, index))
                        return state.GetNullableField<System.DateTime>(owner, index, owner._uPDATED_TIME);
                }
            }
                                            
            return  owner._uPDATED_TIME;
        }
                    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATED_TIME(M_CARD_PRE_AUTO owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags!=0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
                if (state!=null)
                {
                    state.SetNullableField<System.DateTime>(owner, 34+ OpenAccessEnhancedInheritedFieldCount, owner._uPDATED_TIME, value);
                    return;
                }
            }
                                        
            owner._uPDATED_TIME = value;
        }


        /// <summary>
        /// Attaches or swaps the state manager. If one is already attached, that manager's
        /// ReplacingStateManager decides which manager is kept, given this object and the proposed
        /// one; otherwise the proposed manager is stored directly. The flags are not refreshed
        /// here, so the value accessors keep using backing fields until
        /// OpenAccessEnhancedReplaceFlags runs. The slot 13 accessors and the key setter use the
        /// new manager at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The current manager is consulted first, so a second call does not simply overwrite
            // the first manager.
            if (this.OpenAccessEnhancedStateManager!=null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Loads a value from the state manager into the backing field for an absolute slot number.
        /// It writes the field directly rather than through the property setter, because the setter
        /// would hand the value back to the manager's Set method instead of storing it. An attached
        /// manager is required: with none, any valid case throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count, which is 0 here, maps the absolute slot to this
            // class's numbering. Example: fieldNumber 12 selects case 12 and fills
            // _cFGCC_RECORD_NO from ReplacingField<int>.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._aCQ_REF_DATA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this._aMOUNT_AUTHORIZE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 2:
                    this._aMOUNT_BALANCE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 3:
                    this._aMOUNT_CASHBACK = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 4:
                    this._aMOUNT_GRATUITY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 5:
                    this._aMOUNT_PURCHASE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 6:
                    this._aMOUNT_TAX = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 7:
                    this._aUTH_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._aVS_RESULT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    this._bANK_RESP_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    this._cAPTURE_ACQ_REF_DATA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    this._cAPTURE_PROCESS_DATA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    this._cFGCC_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 13:
                    // The manager's object result is cast to CFG_CREDIT_CARD, so a value of
                    // another type throws InvalidCastException here.
                    this._cFG_CREDIT_CARD = (CFG_CREDIT_CARD)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 14:
                    this._cREATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 15:
                    this._cREATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 16:
                    this._cREATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 17:
                    this._cVV_RESULT = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 18:
                    this._dESJARDINS_RESPONSE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 19:
                    this._iNTERFACE_USED = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 20:
                    this._iNVOICE_NO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 21:
                    this._iSO_RESPONSE_CODE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 22:
                    this._iS_SWIPED = this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    break;
                case 23:
                    this._lANGUAGE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 24:
                    // Apart from OpenAccessEnhancedCopyKeyFieldsFromObjectId and the key setter's
                    // detached branch, this case is the only code in the class that writes
                    // _mCPA_RECORD_NO.
                    this._mCPA_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 25:
                    this._mCT_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 26:
                    this._mC_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 27:
                    this._mD_RECORD_NO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 28:
                    this._pRE_PAID_EXP = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 29:
                    this._pROCESS_DATA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 30:
                    this._rEF_NO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 31:
                    this._tRAN_CODE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 32:
                    this._uPDATED_BY = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 33:
                    this._uPDATED_DATE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 34:
                    this._uPDATED_TIME = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                default:
                    // Any slot outside 0 through 34, for example 35 or -1, ends here with
                    // MemberAccessException, and no backing field is changed.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
       
        /// <summary>
        /// Works in the opposite direction to OpenAccessEnhancedReplaceField: it hands the current
        /// backing value for an absolute slot to the state manager. The value is read from the
        /// field rather than the getter, so no loaded-slot check or manager lookup happens on the
        /// way. It shares the slot-to-field mapping with the replace switch, so the two must change
        /// together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Example: fieldNumber 5 selects case 5 and passes _aMOUNT_PURCHASE to
            // ProvidedNullableField<decimal>. With no manager attached, any valid case throws
            // NullReferenceException.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aCQ_REF_DATA);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._aMOUNT_AUTHORIZE);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._aMOUNT_BALANCE);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._aMOUNT_CASHBACK);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._aMOUNT_GRATUITY);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._aMOUNT_PURCHASE);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._aMOUNT_TAX);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aUTH_CODE);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._aVS_RESULT);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bANK_RESP_CODE);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cAPTURE_ACQ_REF_DATA);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cAPTURE_PROCESS_DATA);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cFGCC_RECORD_NO);
                    break;
                case 13:
                    // The reference is passed as is; no cast is needed in this direction.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._cFG_CREDIT_CARD);
                    break;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cREATED_BY);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_DATE);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._cREATED_TIME);
                    break;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cVV_RESULT);
                    break;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dESJARDINS_RESPONSE);
                    break;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iNTERFACE_USED);
                    break;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVOICE_NO);
                    break;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iSO_RESPONSE_CODE);
                    break;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._iS_SWIPED);
                    break;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._lANGUAGE);
                    break;
                case 24:
                    // The key value is provided like any other int slot, through
                    // ProvidedField<int>.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._mCPA_RECORD_NO);
                    break;
                case 25:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mCT_RECORD_NO);
                    break;
                case 26:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mC_RECORD_NO);
                    break;
                case 27:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._mD_RECORD_NO);
                    break;
                case 28:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._pRE_PAID_EXP);
                    break;
                case 29:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pROCESS_DATA);
                    break;
                case 30:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rEF_NO);
                    break;
                case 31:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._tRAN_CODE);
                    break;
                case 32:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATED_BY);
                    break;
                case 33:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATED_DATE);
                    break;
                case 34:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATED_TIME);
                    break;
                default:
                    // Out-of-range slot numbers throw before any call to the manager.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing when detached; otherwise passes this object to the manager's PreSerialize.
        /// The manager and flags fields are marked NonSerialized, so formatter-based serialization
        /// does not write them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager==null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Copies the flags value from the attached manager into OpenAccessEnhancedFlags. The value
        /// getters test that field for &gt; 0 and the value setters for != 0. A detached object
        /// keeps its current flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager==null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Slots are replaced in array order. An invalid slot throws after the earlier ones
            // have been written, a repeated slot is replaced twice, an empty array does nothing,
            // and a null array throws NullReferenceException on Length.
            for(int i=0; i < fieldNumbers.Length; i++)
            {
               this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Providing uses the same ordering and failure behaviour as
            // OpenAccessEnhancedReplaceFields.
            for(int i=0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Holds the attached manager. It is null for a newly constructed or deserialized object,
        /// and then every property uses the backing fields. NonSerialized keeps it out of
        /// formatter-based serialization.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Holds the access flags read by the value accessors: &gt; 0 lets getters consult the
        /// manager, and != 0 lets setters use it. The value is 0 by default and after formatter
        /// deserialization, and only OpenAccessEnhancedReplaceFlags updates it.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

            
        /// <summary>
        /// This factory is passed to the registry in the static constructor. It returns a detached
        /// instance with no manager, unlike OpenAccessEnhancedNewInstance, which attaches one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)new M_CARD_PRE_AUTO();
        }
            
        /// <summary>
        /// Set to 35 in the static constructor, the number of slots this class declares.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Readonly with no initializer and no assignment in the static constructor, so it stays 0.
        /// Every slot offset added to it in this class therefore equals the local slot number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Runs once for the type before first use, building the slot table and registering the
        /// type with the OpenAccess registry. The array order here defines the slot numbers used by
        /// all accessors and both switch statements. Each field is found by its exact private name
        /// through reflection.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static  M_CARD_PRE_AUTO()
        {
            // This count matches the 35 array entries below, switch cases 0 through 34 and the
            // value returned by OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 35;
            
            // The array length must equal the slot count. A shorter array would make the highest
            // index assignment below throw IndexOutOfRangeException during type initialization.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldDescriptions = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[35];
            // Each entry pairs a backing field found with NonPublic and Instance binding flags
            // with its column name. If a backing field is renamed without updating this string,
            // GetField returns null and the entry receives a null FieldInfo.
            fieldDescriptions[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aCQ_REF_DATA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ACQ_REF_DATA");
            fieldDescriptions[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aMOUNT_AUTHORIZE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AMOUNT_AUTHORIZE");
            fieldDescriptions[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aMOUNT_BALANCE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AMOUNT_BALANCE");
            fieldDescriptions[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aMOUNT_CASHBACK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AMOUNT_CASHBACK");
            fieldDescriptions[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aMOUNT_GRATUITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AMOUNT_GRATUITY");
            fieldDescriptions[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aMOUNT_PURCHASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AMOUNT_PURCHASE");
            fieldDescriptions[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aMOUNT_TAX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AMOUNT_TAX");
            fieldDescriptions[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aUTH_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AUTH_CODE");
            fieldDescriptions[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_aVS_RESULT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AVS_RESULT");
            fieldDescriptions[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_bANK_RESP_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BANK_RESP_CODE");
            fieldDescriptions[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cAPTURE_ACQ_REF_DATA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CAPTURE_ACQ_REF_DATA");
            fieldDescriptions[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cAPTURE_PROCESS_DATA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CAPTURE_PROCESS_DATA");
            fieldDescriptions[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cFGCC_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CFGCC_RECORD_NO");
            // Slot 13 is the only entry with all three flags false, and it is the reference slot
            // handled by the object-field methods.
            fieldDescriptions[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cFG_CREDIT_CARD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CFG_CREDIT_CARD");
            fieldDescriptions[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cREATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_BY");
            fieldDescriptions[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cREATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_DATE");
            fieldDescriptions[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cREATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CREATED_TIME");
            fieldDescriptions[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_cVV_RESULT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CVV_RESULT");
            fieldDescriptions[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_dESJARDINS_RESPONSE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DESJARDINS_RESPONSE");
            fieldDescriptions[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_iNTERFACE_USED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INTERFACE_USED");
            fieldDescriptions[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_iNVOICE_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "INVOICE_NO");
            fieldDescriptions[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_iSO_RESPONSE_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ISO_RESPONSE_CODE");
            fieldDescriptions[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_iS_SWIPED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_SWIPED");
            fieldDescriptions[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_lANGUAGE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LANGUAGE");
            // Slot 24 is the only entry with the first flag true and the second false. It holds
            // the key that the IntIdentity id type wraps.
            fieldDescriptions[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_mCPA_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "MCPA_RECORD_NO");
            fieldDescriptions[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_mCT_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MCT_RECORD_NO");
            fieldDescriptions[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_mC_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MC_RECORD_NO");
            fieldDescriptions[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_mD_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MD_RECORD_NO");
            fieldDescriptions[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_pRE_PAID_EXP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PRE_PAID_EXP");
            fieldDescriptions[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_pROCESS_DATA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PROCESS_DATA");
            fieldDescriptions[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_rEF_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "REF_NO");
            fieldDescriptions[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_tRAN_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TRAN_CODE");
            fieldDescriptions[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_uPDATED_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_BY");
            fieldDescriptions[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_uPDATED_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_DATE");
            fieldDescriptions[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(M_CARD_PRE_AUTO).GetField("_uPDATED_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATED_TIME");
            
            // No base persistent type is registered, which fits
            // OpenAccessEnhancedInheritedFieldCount staying 0.
            System.Type baseClass = null;

            // The identity is a single int, so the key in slot 24 alone identifies an instance.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, its id type, the 35 descriptors, the null base type and the
            // factory delegate. The registry can then create detached instances through
            // OpenAccessEnhancedCreateInstance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(M_CARD_PRE_AUTO), idType, fieldDescriptions, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns 35, since the inherited count is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 35 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws. The identity here is a single int field, and
        /// OpenAccessEnhancedNewObjectIdInstance is what creates an id carrying the key.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Loads the key field from an id. The id is cast to IntIdentity, so any other id type
        /// throws InvalidCastException, and a null id throws NullReferenceException at getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity) id;
            // The field is written directly, bypassing the key setter and therefore any attached
            // manager.
            this._mCPA_RECORD_NO = key.getKey();
        }

        /// <summary>
        /// Builds a fresh id from the current key field. Example: key 42 yields
        /// IntIdentity(typeof(M_CARD_PRE_AUTO), 42), and an object still holding key 0 gets an id
        /// with 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(M_CARD_PRE_AUTO), this._mCPA_RECORD_NO);
        }
        /// <summary>
        /// Builds an id from its string form; parsing is left entirely to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(M_CARD_PRE_AUTO), idString);
        }

        /// <summary>
        /// This factory creates an instance for an existing id, and the order of steps matters.
        /// OpenAccessEnhancedReplaceFlags reads flags only once the manager is attached, and the
        /// key copy comes last so the new object carries the id's key.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            M_CARD_PRE_AUTO instance = new M_CARD_PRE_AUTO();
            // A new instance has no manager yet, so this call just stores stateManager.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Loading the flags here lets the value accessors route through the manager from the
            // start.
            instance.OpenAccessEnhancedReplaceFlags();
            // Writes _mCPA_RECORD_NO directly, so the key is not routed through the manager that
            // was just attached.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Works like the overload above but copies no key, so the new object keeps key 0, the
        /// value ValidateInsert accepts.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            M_CARD_PRE_AUTO instance = new M_CARD_PRE_AUTO();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion                                
    }
    
}
