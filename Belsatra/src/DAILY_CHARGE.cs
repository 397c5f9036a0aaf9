/*
 * Holds one daily-charge record as plain fields behind virtual properties, along with the checks a
 * caller runs before saving it. Validate checks the fields and throws on any failure instead of
 * returning false. ValidateInsert and ValidateUpdate gate Validate on RECORD_NO and IsModified, so
 * each object takes exactly one path. A zero RECORD_NO takes the insert path, and a nonzero one
 * takes the update path only once IsModified has been set.
 */
namespace Belsatra {
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Belsatra.Model;


    public class DAILY_CHARGE : IExtend
    {
        /// <summary>
        /// Being a non-nullable int, this defaults to 0, and ValidateInsert and ValidateUpdate
        /// treat that 0 as "not yet stored".
        /// </summary>
        private int _rECORD_NO;
        private int? _mD_RECORD_NO;
        private int? _mASTER_CODE;
        private int? _iTEM_NUMBER;
        /// <summary>
        /// Non-nullable, so an unset value is 0, which passes the "not negative" check in Validate.
        /// </summary>
        private int _gDC_RECORD_NO;
        private decimal? _aMOUNT;
        private decimal? _qUANTITY;
        private string _iNVENTORY_CODE;
        private int? _dAILY_CHARGE_TYPE;
        private short? _wEEK_BITMAP;
        private short? _aPPLY_EVERY_NIGHT;
        private short? _dAYS_TO_APPLY_1;
        private short? _dAYS_TO_APPLY_2;
        private short? _dAYS_TO_APPLY_3;
        private short? _dAYS_TO_APPLY_4;
        private short? _dAYS_TO_APPLY_5;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;
        private char? _sUB_FOLIO;
        private string _dESCRIPTION;
        private short? _dAY_OF_MONTH;
        private DateTime? _cREATED_DATE;
        private short _uSE_NEXT_DAY;
        private short _cHARGE_ONLY_ONCE;

        public DAILY_CHARGE()
        {
            // The object starts unmodified, so ValidateUpdate returns false until a caller sets
            // IsModified to true.
            IsModified = false;
        }

        /// <summary>
        /// Read only by ValidateUpdate here. Nothing in this class changes it after construction.
        /// </summary>
        public bool IsModified { get; set; }

        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Comparisons on nullable ints are false when the value is null, so a null MD_RECORD_NO,
        /// MASTER_CODE, ITEM_NUMBER or WEEK_BITMAP passes. DAILY_CHARGE_TYPE is the only nullable
        /// field rejected when null. For example, INVENTORY_CODE = "  " fails the whitespace check
        /// and throws. A DAILY_CHARGE_TYPE that matches no ChargeType member also throws. AMOUNT,
        /// QUANTITY, the DAYS_TO_APPLY fields and the dates are not checked at all.
        /// </summary>
        public bool Validate()
        {
            // The null test on DAILY_CHARGE_TYPE must come before .Value. The || short-circuits,
            // so .Value is never read when the type is null.
            if( MD_RECORD_NO < 0 || MASTER_CODE < 0 || ITEM_NUMBER < 0 || GDC_RECORD_NO < 0 || string.IsNullOrWhiteSpace( INVENTORY_CODE ) ||
                DAILY_CHARGE_TYPE == null || !System.Enum.IsDefined( typeof( LormeRa.Constant.ChargeType ), DAILY_CHARGE_TYPE.Value ) || WEEK_BITMAP < 0
                ) {
                throw new System.Exception( "Can't validate the DAILY_CHARGE fields, can't save DAILY_CHARGE object." );
            } else {
                return true;
            }
        }

        /// <summary>
        /// The &amp;&amp; evaluation order matters here. When IsModified is false or RECORD_NO is
        /// 0, the method returns false without calling Validate, so it cannot throw. A modified,
        /// stored record with bad fields throws from Validate instead of returning false.
        /// </summary>
        public bool ValidateUpdate()
        {
            if( IsModified && RECORD_NO != 0 && Validate() )
                return true;
            else
                return false;
        }

        /// <summary>
        /// RECORD_NO 0 means a new record. For example, RECORD_NO = 0 with valid fields returns
        /// true, and RECORD_NO = 15 returns false without validating. Invalid fields on a new
        /// record surface as Validate's exception.
        /// </summary>
        public bool ValidateInsert()
        {
            if( RECORD_NO == 0 )
                if( Validate() )
                    return true;
                else
                    throw new System.Exception( "Some fields are incorrect, can't insert DAILY_CHARGE object." );
            else
                return false;
        }

        /// <summary>
        /// The key that selects between the insert and update paths. Set it only for records that
        /// already exist.
        /// </summary>
        public virtual int RECORD_NO
        {
            get
            {
                return this._rECORD_NO;
            }
            set
            {
                this._rECORD_NO = value;
            }
        }

        public virtual int? MD_RECORD_NO
        {
            get
            {
                return this._mD_RECORD_NO;
            }
            set
            {
                this._mD_RECORD_NO = value;
            }
        }

        public virtual int? MASTER_CODE
        {
            get
            {
                return this._mASTER_CODE;
            }
            set
            {
                this._mASTER_CODE = value;
            }
        }

        public virtual int? ITEM_NUMBER
        {
            get
            {
                return this._iTEM_NUMBER;
            }
            set
            {
                this._iTEM_NUMBER = value;
            }
        }

        public virtual int GDC_RECORD_NO
        {
            get
            {
                return this._gDC_RECORD_NO;
            }
            set
            {
                this._gDC_RECORD_NO = value;
            }
        }

        public virtual decimal? AMOUNT
        {
            get
            {
                return this._aMOUNT;
            }
            set
            {
                this._aMOUNT = value;
            }
        }

        public virtual decimal? QUANTITY
        {
            get
            {
                return this._qUANTITY;
            }
            set
            {
                this._qUANTITY = value;
            }
        }

        /// <summary>
        /// Must contain a non-whitespace character to pass Validate. Null, "" and all-whitespace
        /// values are rejected.
        /// </summary>
        public virtual string INVENTORY_CODE
        {
            get
            {
                return this._iNVENTORY_CODE;
            }
            set
            {
                this._iNVENTORY_CODE = value;
            }
        }

        /// <summary>
        /// Stored as an int but must equal a defined member of ChargeType, and must not be null, to
        /// pass Validate.
        /// </summary>
        public virtual int? DAILY_CHARGE_TYPE
        {
            get
            {
                return this._dAILY_CHARGE_TYPE;
            }
            set
            {
                this._dAILY_CHARGE_TYPE = value;
            }
        }

        /// <summary>
        /// Validate rejects only negative values, so null and 0 are both accepted.
        /// </summary>
        public virtual short? WEEK_BITMAP
        {
            get
            {
                return this._wEEK_BITMAP;
            }
            set
            {
                this._wEEK_BITMAP = value;
            }
        }

        public virtual short? APPLY_EVERY_NIGHT
        {
            get
            {
                return this._aPPLY_EVERY_NIGHT;
            }
            set
            {
                this._aPPLY_EVERY_NIGHT = value;
            }
        }

        /// <summary>
        /// None of the five DAYS_TO_APPLY values is checked by Validate, so any short or null is
        /// saved as given.
        /// </summary>
        public virtual short? DAYS_TO_APPLY_1
        {
            get
            {
                return this._dAYS_TO_APPLY_1;
            }
            set
            {
                this._dAYS_TO_APPLY_1 = value;
            }
        }

        public virtual short? DAYS_TO_APPLY_2
        {
            get
            {
                return this._dAYS_TO_APPLY_2;
            }
            set
            {
                this._dAYS_TO_APPLY_2 = value;
            }
        }

        public virtual short? DAYS_TO_APPLY_3
        {
            get
            {
                return this._dAYS_TO_APPLY_3;
            }
            set
            {
                this._dAYS_TO_APPLY_3 = value;
            }
        }

        public virtual short? DAYS_TO_APPLY_4
        {
            get
            {
                return this._dAYS_TO_APPLY_4;
            }
            set
            {
                this._dAYS_TO_APPLY_4 = value;
            }
        }

        public virtual short? DAYS_TO_APPLY_5
        {
            get
            {
                return this._dAYS_TO_APPLY_5;
            }
            set
            {
                this._dAYS_TO_APPLY_5 = value;
            }
        }

        /// <summary>
        /// The date and time are kept as two separate nullable DateTime values, and neither is set
        /// automatically by this class.
        /// </summary>
        public virtual DateTime? UPDATE_DATE
        {
            get
            {
                return this._uPDATE_DATE;
            }
            set
            {
                this._uPDATE_DATE = value;
            }
        }

        public virtual DateTime? UPDATE_TIME
        {
            get
            {
                return this._uPDATE_TIME;
            }
            set
            {
                this._uPDATE_TIME = value;
            }
        }

        public virtual int? UPDATE_BY
        {
            get
            {
                return this._uPDATE_BY;
            }
            set
            {
                this._uPDATE_BY = value;
            }
        }

        public virtual char? SUB_FOLIO
        {
            get
            {
                return this._sUB_FOLIO;
            }
            set
            {
                this._sUB_FOLIO = value;
            }
        }

        public virtual string DESCRIPTION
        {
            get
            {
                return this._dESCRIPTION;
            }
            set
            {
                this._dESCRIPTION = value;
            }
        }

        public virtual short? DAY_OF_MONTH
        {
            get
            {
                return this._dAY_OF_MONTH;
            }
            set
            {
                this._dAY_OF_MONTH = value;
            }
        }

        public virtual DateTime? CREATED_DATE
        {
            get
            {
                return this._cREATED_DATE;
            }
            set
            {
                this._cREATED_DATE = value;
            }
        }

        /// <summary>
        /// A non-nullable short, so a new object holds 0 here until it is set.
        /// </summary>
        public virtual short USE_NEXT_DAY
        {
            get
            {
                return this._uSE_NEXT_DAY;
            }
            set
            {
                this._uSE_NEXT_DAY = value;
            }
        }

        /// <summary>
        /// Like USE_NEXT_DAY, this is non-nullable, defaults to 0 and is not checked by Validate.
        /// </summary>
        public virtual short CHARGE_ONLY_ONCE
        {
            get
            {
                return this._cHARGE_ONLY_ONCE;
            }
            set
            {
                this._cHARGE_ONLY_ONCE = value;
            }
        }

    }
}
