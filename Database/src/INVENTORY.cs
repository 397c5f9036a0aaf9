/*
 * Maps one row of the INVENTORY table onto an object with 36 persisted storage fields, which are
 * reached only through static Get/Set pairs that either touch the field directly or pass the work
 * to an attached StateManager. Each public property forwards to its pair, and each pair names its
 * column by a field number equal to that column's index in the registry array built by the static
 * constructor. The same numbers drive OpenAccessEnhancedReplaceField, through which the manager
 * pushes values into the object, and OpenAccessEnhancedProvideField, through which it pulls them
 * out. OpenAccessEnhancedStateManager and OpenAccessEnhancedFlags are the shared state that
 * decides which path every accessor takes. An instance made with new stays detached until a
 * manager is attached, and the flags can only be refreshed once the manager is set, which is why
 * the NewInstance methods attach first and replace flags second.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Database
{
    #region EntityClass

    /// <summary>
    /// Object representation of the INVENTORY table.
    /// </summary>

    [CacheStrategy(CacheStrategy.No)]
    [Table("INVENTORY")]
    public class INVENTORY : PersistenceCapable
    {
        #region Field declarations

        /// <summary>
        /// The storage fields below are the ones named by the Storage attributes and by the
        /// reflection lookups in the static constructor. Renaming one means updating both strings.
        /// </summary>
        private string _iNVENTORYCODE;
        /// <summary>
        /// Nullable value-type fields like this one start as null on a new instance. A detached
        /// INVENTORY therefore reports null for every nullable column until something assigns it,
        /// while PRINT_COUPON, PREPARATION_TIME and REMOVAL_TIME start at zero instead.
        /// </summary>
        private short? _sECURITYLEVEL;
        /// <summary>
        /// INTEGER maps to int?, so the column range and the C# range coincide. Any value from
        /// -2147483648 to 2147483647, or null, can be assigned without a cast.
        /// </summary>
        private int? _gLACCOUNTCODE;
        private string _hOTELDESCRIPTION1;
        private string _hOTELDESCRIPTION2;
        private string _hOTELDESCRIPTION3;
        private string _cUSTOMERDESCRIPTION1;
        private string _cUSTOMERDESCRIPTION2;
        private string _cUSTOMERDESCRIPTION3;
        private string _cUSTOMERDESCRIPTION4;
        /// <summary>
        /// SMALLINT columns map to short?, which holds -32768 to 32767. Code that computes an int
        /// must cast before assigning, and in an unchecked context (short)40000 becomes -25536
        /// because 40000 - 65536 = -25536, so check the range before casting.
        /// </summary>
        private short? _iNVENTORYTYPE;
        /// <summary>
        /// QUANTITY and QUANTITY_ORDERED are separate int? slots, fields 21 and 22. Changing one
        /// never changes the other, and each has its own number in every manager call.
        /// </summary>
        private int? _qUANTITY;
        private int? _qUANTITYORDERED;
        /// <summary>
        /// A C# decimal can hold more integer digits than DECIMAL(18,5) allows. Eighteen digits
        /// minus five after the point leaves thirteen before it, so a value such as
        /// 12345678901234.5, with fourteen integer digits, is accepted by this field but does not
        /// fit the column.
        /// </summary>
        private decimal? _cOSTPRICE;
        private decimal? _sELLPRICE;
        private short? _tAXABLE1;
        private short? _tAXABLE2;
        private short? _tAXABLE3;
        private short? _tAXABLE4;
        private short? _tAXABLE5;
        /// <summary>
        /// AVAILABLE is field 0, the first registry entry, only because its storage name sorts
        /// first alphabetically. Renaming this field could move it and renumber the fields that
        /// follow it.
        /// </summary>
        private short? _aVAILABLE;
        private short? _uNAVAILABLEREASON;
        private string _lOCATION;
        private short? _vOUCHERREQUIRED;
        /// <summary>
        /// UPDATE_DATE and UPDATE_TIME are both DateTime? in memory even though one column is DATE
        /// and the other is TIME. While the object is in memory, each holds a full DateTime value
        /// with both a date and a time part.
        /// </summary>
        private DateTime? _uPDATEDATE;
        private DateTime? _uPDATETIME;
        /// <summary>
        /// UPDATE_BY is handled like any other nullable integer column, as field 32. Nothing in
        /// this class relates it to another table or entity.
        /// </summary>
        private int? _uPDATEBY;
        /// <summary>
        /// This is non-nullable, so it holds 0 until it is assigned or loaded.
        /// </summary>
        private short _pRINTCOUPON;
        /// <summary>
        /// The four coupon strings are registry entries 2 to 5, ahead of COUPON_TYPE at 6. The
        /// registry orders storage names alphabetically, and "_cOUPONC" sorts before "_cOUPONT".
        /// </summary>
        private string _cOUPONCUSTOMERDESCRIPTION1;
        private string _cOUPONCUSTOMERDESCRIPTION2;
        private string _cOUPONCUSTOMERDESCRIPTION3;
        private string _cOUPONCUSTOMERDESCRIPTION4;
        /// <summary>
        /// INCLUDE_TAXES is field 15, directly below the key at 16. A new storage field whose name
        /// sorts between "_iNCLUDETAXES" and "_iNVENTORYCODE" would move the key to 17, along with
        /// every later number in the getters, setters and both switches.
        /// </summary>
        private short? _iNCLUDETAXES;
        /// <summary>
        /// DECIMAL(3,1) holds at most 99.9. A value such as 12.35 has to be rounded to fit one
        /// decimal place.
        /// </summary>
        private decimal _pREPARATIONTIME;
        /// <summary>
        /// Like _pREPARATIONTIME, this decimal starts at 0m, which is inside the DECIMAL(3,1)
        /// range. An instance that never sets REMOVAL_TIME still has a number to hand over as field
        /// 23.
        /// </summary>
        private decimal _rEMOVALTIME;
        /// <summary>
        /// This field is declared last but registered as field 6. Declaration order here has no
        /// effect on field numbers, which come only from the registry array and the literals that
        /// mirror it.
        /// </summary>
        private short? _cOUPONTYPE;

        #endregion

        #region Property declarations

        // single field key
        [Column("INVENTORY_CODE", OpenAccessType = OpenAccessType.Varchar, IsPrimaryKey = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
        [Storage("_iNVENTORYCODE")]
        public virtual string INVENTORY_CODE
        {
            // The key is a VARCHAR(10). The getter reads memory directly and is never lazily
            // loaded.
            get => OpenAccessEnhancedGet_iNVENTORYCODE(this);
            // Assigning INVENTORY_CODE calls the key setter, which reports through an attached
            // manager even when the flags are 0. On a managed object a key change is therefore
            // never a silent field write.
            set => OpenAccessEnhancedSet_iNVENTORYCODE(this, value);
        }


        /// <summary>
        /// The attribute order differs between properties but has no effect. The Column attribute
        /// defines the mapping, and the Storage attribute names the backing field.
        /// </summary>
        [Storage("_sECURITYLEVEL")]
        [Column("SECURITY_LEVEL", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? SECURITY_LEVEL
        {
            // The static helpers take this as their owner argument and use field number 24 for
            // SECURITY_LEVEL. On a new detached object the getter returns the null the field
            // starts with.
            get => OpenAccessEnhancedGet_sECURITYLEVEL(this);
            set => OpenAccessEnhancedSet_sECURITYLEVEL(this, value);
        }


        [Column("GL_ACCOUNT_CODE", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Storage("_gLACCOUNTCODE")]
        public virtual int? GL_ACCOUNT_CODE
        {
            // GL_ACCOUNT_CODE uses field number 11. With flags at 0, the state right after
            // construction, this read returns _gLACCOUNTCODE without touching any manager.
            get => OpenAccessEnhancedGet_gLACCOUNTCODE(this);
            set => OpenAccessEnhancedSet_gLACCOUNTCODE(this, value);
        }


        [Column("HOTEL_DESCRIPTION_1", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        [Storage("_hOTELDESCRIPTION1")]
        public virtual string HOTEL_DESCRIPTION_1
        {
            // Length = 30 in the Column attribute is mapping metadata only. Neither accessor path
            // measures the string, so a 45-character value is stored or handed to the manager as
            // given. The same holds for every string column in this class.
            get => OpenAccessEnhancedGet_hOTELDESCRIPTION1(this);
            set => OpenAccessEnhancedSet_hOTELDESCRIPTION1(this, value);
        }

        [Storage("_hOTELDESCRIPTION2")]
        [Column("HOTEL_DESCRIPTION_2", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        public virtual string HOTEL_DESCRIPTION_2
        {
            // HOTEL_DESCRIPTION_2 is field 13. The three hotel descriptions take 12, 13 and 14, so
            // hotel description n is field 11 + n.
            get => OpenAccessEnhancedGet_hOTELDESCRIPTION2(this);
            set => OpenAccessEnhancedSet_hOTELDESCRIPTION2(this, value);
        }

        [Storage("_hOTELDESCRIPTION3")]
        [Column("HOTEL_DESCRIPTION_3", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        public virtual string HOTEL_DESCRIPTION_3
        {
            // HOTEL_DESCRIPTION_3 is field 14, the last of the hotel group. INCLUDE_TAXES follows
            // at 15 only because of name order.
            get => OpenAccessEnhancedGet_hOTELDESCRIPTION3(this);
            set => OpenAccessEnhancedSet_hOTELDESCRIPTION3(this, value);
        }


        [Storage("_cUSTOMERDESCRIPTION1")]
        [Column("CUSTOMER_DESCRIPTION_1", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_DESCRIPTION_1
        {
            // CUSTOMER_DESCRIPTION_1 is field 7. The four customer descriptions run from 7 to 10,
            // so customer description n is field 6 + n, and description 3 is 9.
            get => OpenAccessEnhancedGet_cUSTOMERDESCRIPTION1(this);
            set => OpenAccessEnhancedSet_cUSTOMERDESCRIPTION1(this, value);
        }

        [Column("CUSTOMER_DESCRIPTION_2", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        [Storage("_cUSTOMERDESCRIPTION2")]
        public virtual string CUSTOMER_DESCRIPTION_2
        {
            get => OpenAccessEnhancedGet_cUSTOMERDESCRIPTION2(this);
            set => OpenAccessEnhancedSet_cUSTOMERDESCRIPTION2(this, value);
        }

        [Column("CUSTOMER_DESCRIPTION_3", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        [Storage("_cUSTOMERDESCRIPTION3")]
        public virtual string CUSTOMER_DESCRIPTION_3
        {
            get => OpenAccessEnhancedGet_cUSTOMERDESCRIPTION3(this);
            set => OpenAccessEnhancedSet_cUSTOMERDESCRIPTION3(this, value);
        }

        [Storage("_cUSTOMERDESCRIPTION4")]
        [Column("CUSTOMER_DESCRIPTION_4", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_DESCRIPTION_4
        {
            // CUSTOMER_DESCRIPTION_4 is field 10, and GL_ACCOUNT_CODE follows at 11. The customer
            // and hotel description groups are separated only because "_gL" sorts between them.
            get => OpenAccessEnhancedGet_cUSTOMERDESCRIPTION4(this);
            set => OpenAccessEnhancedSet_cUSTOMERDESCRIPTION4(this, value);
        }


        [Storage("_iNVENTORYTYPE")]
        [Column("INVENTORY_TYPE", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? INVENTORY_TYPE
        {
            // INVENTORY_TYPE is field 17, the first number after the key. A null result means the
            // value was never set, or was never loaded on a detached copy, rather than being a
            // type code.
            get => OpenAccessEnhancedGet_iNVENTORYTYPE(this);
            set => OpenAccessEnhancedSet_iNVENTORYTYPE(this, value);
        }


        [Storage("_qUANTITY")]
        [Column("QUANTITY", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual int? QUANTITY
        {
            // On a detached object, QUANTITY returns whatever was last assigned, or null. There is
            // no implicit default of 0 for this column.
            get => OpenAccessEnhancedGet_qUANTITY(this);
            set => OpenAccessEnhancedSet_qUANTITY(this, value);
        }

        [Column("QUANTITY_ORDERED", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        [Storage("_qUANTITYORDERED")]
        public virtual int? QUANTITY_ORDERED
        {
            // QUANTITY_ORDERED is field 22. Arithmetic such as QUANTITY + QUANTITY_ORDERED uses
            // lifted int? operators, so 5 + null gives null rather than 5.
            get => OpenAccessEnhancedGet_qUANTITYORDERED(this);
            set => OpenAccessEnhancedSet_qUANTITYORDERED(this, value);
        }


        /// <summary>
        /// DECIMAL(18,5) keeps five decimal places. For example, 1234.56789 is stored exactly,
        /// while 0.123456 needs rounding to 0.12346.
        /// </summary>
        [Column("COST_PRICE", OpenAccessType = OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 5, SqlType = "DECIMAL")]
        [Storage("_cOSTPRICE")]
        public virtual decimal? COST_PRICE
        {
            // COST_PRICE is field 1. Because it is nullable, a row with no cost reads as null, and
            // code comparing it with SELL_PRICE has to handle null before subtracting.
            get => OpenAccessEnhancedGet_cOSTPRICE(this);
            set => OpenAccessEnhancedSet_cOSTPRICE(this, value);
        }

        /// <summary>
        /// This uses the same precision and scale as COST_PRICE, so margins computed from the two
        /// keep five decimal places.
        /// </summary>
        [Column("SELL_PRICE", OpenAccessType = OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 5, SqlType = "DECIMAL")]
        [Storage("_sELLPRICE")]
        public virtual decimal? SELL_PRICE
        {
            get => OpenAccessEnhancedGet_sELLPRICE(this);
            // Setting SELL_PRICE reports field 25. Nothing in this class relates it to COST_PRICE,
            // so a sell price below cost is accepted as it is.
            set => OpenAccessEnhancedSet_sELLPRICE(this, value);
        }


        [Storage("_tAXABLE1")]
        [Column("TAXABLE_1", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? TAXABLE_1
        {
            // TAXABLE_1 is field 26. It and the other four TAXABLE columns are SMALLINT, so each
            // holds a short or null in its own slot.
            get => OpenAccessEnhancedGet_tAXABLE1(this);
            set => OpenAccessEnhancedSet_tAXABLE1(this, value);
        }

        [Storage("_tAXABLE2")]
        [Column("TAXABLE_2", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? TAXABLE_2
        {
            get => OpenAccessEnhancedGet_tAXABLE2(this);
            set => OpenAccessEnhancedSet_tAXABLE2(this, value);
        }

        [Column("TAXABLE_3", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Storage("_tAXABLE3")]
        public virtual short? TAXABLE_3
        {
            get => OpenAccessEnhancedGet_tAXABLE3(this);
            set => OpenAccessEnhancedSet_tAXABLE3(this, value);
        }

        [Column("TAXABLE_4", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Storage("_tAXABLE4")]
        public virtual short? TAXABLE_4
        {
            get => OpenAccessEnhancedGet_tAXABLE4(this);
            set => OpenAccessEnhancedSet_tAXABLE4(this, value);
        }

        [Storage("_tAXABLE5")]
        [Column("TAXABLE_5", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? TAXABLE_5
        {
            // TAXABLE_5 is field 30, which is 25 plus the column's number. All five TAXABLE
            // columns are read and written independently.
            get => OpenAccessEnhancedGet_tAXABLE5(this);
            set => OpenAccessEnhancedSet_tAXABLE5(this, value);
        }


        [Storage("_aVAILABLE")]
        [Column("AVAILABLE", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? AVAILABLE
        {
            // AVAILABLE reads field 0. The manager is asked only on a managed object whose flags
            // are positive and whose field 0 is not yet loaded.
            get => OpenAccessEnhancedGet_aVAILABLE(this);
            set => OpenAccessEnhancedSet_aVAILABLE(this, value);
        }


        [Column("UNAVAILABLE_REASON", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Storage("_uNAVAILABLEREASON")]
        public virtual short? UNAVAILABLE_REASON
        {
            get => OpenAccessEnhancedGet_uNAVAILABLEREASON(this);
            set => OpenAccessEnhancedSet_uNAVAILABLEREASON(this, value);
        }


        [Storage("_lOCATION")]
        [Column("LOCATION", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
        public virtual string LOCATION
        {
            // LOCATION is field 18 and, like the key, is a 10-character VARCHAR. It is the
            // highest-numbered string field in the class.
            get => OpenAccessEnhancedGet_lOCATION(this);
            set => OpenAccessEnhancedSet_lOCATION(this, value);
        }


        [Storage("_vOUCHERREQUIRED")]
        [Column("VOUCHER_REQUIRED", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? VOUCHER_REQUIRED
        {
            // VOUCHER_REQUIRED is field 35, the last one. The highest valid number is always the
            // slot count of 36 minus one.
            get => OpenAccessEnhancedGet_vOUCHERREQUIRED(this);
            set => OpenAccessEnhancedSet_vOUCHERREQUIRED(this, value);
        }


        /// <summary>
        /// This column maps to DATE, so only the date part of the DateTime is kept.
        /// </summary>
        [Column("UPDATE_DATE", OpenAccessType = OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        [Storage("_uPDATEDATE")]
        public virtual DateTime? UPDATE_DATE
        {
            get => OpenAccessEnhancedGet_uPDATEDATE(this);
            set => OpenAccessEnhancedSet_uPDATEDATE(this, value);
        }

        /// <summary>
        /// This column maps to TIME, so only the time of day is kept. Together with UPDATE_DATE it
        /// records when the row was last changed.
        /// </summary>
        [Column("UPDATE_TIME", OpenAccessType = OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
        [Storage("_uPDATETIME")]
        public virtual DateTime? UPDATE_TIME
        {
            get => OpenAccessEnhancedGet_uPDATETIME(this);
            set => OpenAccessEnhancedSet_uPDATETIME(this, value);
        }


        [Storage("_uPDATEBY")]
        [Column("UPDATE_BY", OpenAccessType = OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual int? UPDATE_BY
        {
            // UPDATE_BY goes through field 32 on both the read and the write path.
            get => OpenAccessEnhancedGet_uPDATEBY(this);
            set => OpenAccessEnhancedSet_uPDATEBY(this, value);
        }


        /// <summary>
        /// This has no IsNullable, unlike most columns, so the column cannot hold null and the
        /// property is a plain short.
        /// </summary>
        [Storage("_pRINTCOUPON")]
        [Column("PRINT_COUPON", OpenAccessType = OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short PRINT_COUPON
        {
            // PRINT_COUPON uses field 20 and the non-nullable GetField and SetField path, so it
            // never reads as null, even on a managed object that has not loaded it.
            get => OpenAccessEnhancedGet_pRINTCOUPON(this);
            set => OpenAccessEnhancedSet_pRINTCOUPON(this, value);
        }


        /// <summary>
        /// Each of the four coupon description columns holds up to 300 characters, ten times the 30
        /// allowed for the other description columns.
        /// </summary>
        [Column("COUPON_CUSTOMER_DESCRIPTION_1", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 300, Scale = 0, SqlType = "VARCHAR")]
        [Storage("_cOUPONCUSTOMERDESCRIPTION1")]
        public virtual string COUPON_CUSTOMER_DESCRIPTION_1
        {
            // Each coupon description pair works on its own slot, numbered 2 to 5.
            // COUPON_CUSTOMER_DESCRIPTION_1 is field 2.
            get => OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION1(this);
            set => OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION1(this, value);
        }

        [Storage("_cOUPONCUSTOMERDESCRIPTION2")]
        [Column("COUPON_CUSTOMER_DESCRIPTION_2", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 300, Scale = 0, SqlType = "VARCHAR")]
        public virtual string COUPON_CUSTOMER_DESCRIPTION_2
        {
            get => OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION2(this);
            set => OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION2(this, value);
        }

        [Storage("_cOUPONCUSTOMERDESCRIPTION3")]
        [Column("COUPON_CUSTOMER_DESCRIPTION_3", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 300, Scale = 0, SqlType = "VARCHAR")]
        public virtual string COUPON_CUSTOMER_DESCRIPTION_3
        {
            get => OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION3(this);
            set => OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION3(this, value);
        }

        [Storage("_cOUPONCUSTOMERDESCRIPTION4")]
        [Column("COUPON_CUSTOMER_DESCRIPTION_4", OpenAccessType = OpenAccessType.Varchar, IsNullable = true, Length = 300, Scale = 0, SqlType = "VARCHAR")]
        public virtual string COUPON_CUSTOMER_DESCRIPTION_4
        {
            get => OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION4(this);
            set => OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION4(this, value);
        }


        [Column("INCLUDE_TAXES", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        [Storage("_iNCLUDETAXES")]
        public virtual short? INCLUDE_TAXES
        {
            // INCLUDE_TAXES goes through field 15 with the nullable short path.
            get => OpenAccessEnhancedGet_iNCLUDETAXES(this);
            set => OpenAccessEnhancedSet_iNCLUDETAXES(this, value);
        }


        /// <summary>
        /// This is non-nullable. It has the same 99.9 maximum as REMOVAL_TIME, since both are
        /// DECIMAL(3,1).
        /// </summary>
        [Column("PREPARATION_TIME", OpenAccessType = OpenAccessType.Decimal, Length = 3, Scale = 1, SqlType = "DECIMAL")]
        [Storage("_pREPARATIONTIME")]
        public virtual decimal PREPARATION_TIME
        {
            // PREPARATION_TIME uses field 19 through GetField<decimal> and SetField<decimal>, so a
            // managed read cannot produce null for it.
            get => OpenAccessEnhancedGet_pREPARATIONTIME(this);
            set => OpenAccessEnhancedSet_pREPARATIONTIME(this, value);
        }

        [Column("REMOVAL_TIME", OpenAccessType = OpenAccessType.Decimal, Length = 3, Scale = 1, SqlType = "DECIMAL")]
        [Storage("_rEMOVALTIME")]
        public virtual decimal REMOVAL_TIME
        {
            // REMOVAL_TIME uses field 23, and its getter and setter follow the same non-nullable
            // path as PREPARATION_TIME.
            get => OpenAccessEnhancedGet_rEMOVALTIME(this);
            set => OpenAccessEnhancedSet_rEMOVALTIME(this, value);
        }


        [Storage("_cOUPONTYPE")]
        [Column("COUPON_TYPE", OpenAccessType = OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short? COUPON_TYPE
        {
            // COUPON_TYPE goes through field 6. It is independent of the coupon description slots
            // at 2 to 5.
            get => OpenAccessEnhancedGet_cOUPONTYPE(this);
            set => OpenAccessEnhancedSet_cOUPONTYPE(this, value);
        }


        #endregion

        #region PersistenceCapable generated members

        // The following members are used internally by the OpenAccess runtime and should not be accessed or modified by user code.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This field is null for a detached object. Every instance method below checks it before
        /// use, except the replace and provide switches. It is NonSerialized, so a serialized copy
        /// comes back with no manager and behaves as detached.
        /// </summary>
        [NonSerialized][System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// This short chooses the accessor path. At 0, every setter writes straight to the field,
        /// and a positive value lets getters ask the manager for unloaded fields. In this class it
        /// changes only through OpenAccessEnhancedReplaceFlags, and because it is NonSerialized it
        /// starts again at 0 after deserialization.
        /// </summary>
        [NonSerialized][System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// This is assigned 36 once in the static constructor and is readonly after that.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Like the other state queries below, this passes the object to the matching StateManager
        /// method and keeps no result. Each call therefore reflects the manager's answer at that
        /// moment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached object, one without a state manager, reports false instead of throwing.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// The flags value plays no part here. A manager attached while the flags are still 0 is
        /// asked anyway.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            // Without a state manager this returns false.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// None of the state queries look at INVENTORY_CODE. A detached object with its key filled
        /// in still answers false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            // An instance created with new and not yet attached reports false here, even though it
            // has never been stored.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed on unchanged. This class does not check it against the names
        /// registered in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // With no state manager, no field counts as dirty, because setters on a detached
            // object write directly and record nothing.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Deletion is tracked only by the manager, and no field of the entity records it. A
        /// detached object therefore always reports false, whatever has happened to its row.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Within this class, this is the only way to name a field as changed without assigning a
        /// new value. The setters instead pass the old and new values to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Marking a field dirty on a detached object does nothing.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// The persistence manager is looked up through the state manager on each call, not stored
        /// here. After OpenAccessEnhancedReplaceStateManager swaps managers, this returns what the
        /// new state manager reports.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // This returns null for a detached object. Callers must check for null before using
            // the result.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// On this path the id comes from the manager, and the method does not read _iNVENTORYCODE
        /// itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // This returns null when detached. Use OpenAccessEnhancedNewObjectIdInstance to build
            // an id from the current key instead.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// For AVAILABLE the number is 0 plus an inherited count that is never assigned and so
        /// stays 0. An unloaded managed read therefore asks for field 0, which matches case 0 of
        /// the replace switch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_aVAILABLE(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // Lazy loading happens only when three things are true at once: the flags are
            // positive, a state manager is attached, and the field is not loaded yet. In every
            // other case, including a detached or new object, the getter returns the storage field
            // directly. fieldNo is assigned inside the condition and is only read in the branch
            // where it was set.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 0 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._aVAILABLE);
            else
                return owner._aVAILABLE;
        }

        /// <summary>
        /// This setter tests == 0, while the getter tests &gt; 0. A negative flags value therefore
        /// makes the getter read the field directly while this setter still reports through an
        /// attached manager. The same split holds for every setter except the key's.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aVAILABLE(INVENTORY owner, short? value)
        {
            // With flags at 0 the value is stored directly and no change is recorded. Otherwise a
            // state manager, if present, receives both the old and new value so it can track the
            // change.
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._aVAILABLE = value;
            else
            {
                // The manager branch does not write the storage field here. The manager receives
                // the current value as the old one plus the new value. In this class, _aVAILABLE
                // otherwise changes only through the direct branches above or through case 0 of
                // OpenAccessEnhancedReplaceField.
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._aVAILABLE = value;
                else
                    sm.SetNullableField<short>(owner, 0 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._aVAILABLE, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_cOSTPRICE(INVENTORY owner)
        {
            // Nullable decimal arithmetic is lifted. If COST_PRICE is null, SELL_PRICE -
            // COST_PRICE is null as well, so with 10.5 and null the difference is null rather than
            // 10.5.
            StateManager sm;
            int fieldNo;

            // COST_PRICE is field 1. If it is not loaded yet, the state manager supplies the
            // value, and the stored field is passed along as the fallback.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 1 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<decimal>(owner, fieldNo, owner._cOSTPRICE);
            else
                return owner._cOSTPRICE;
        }

        /// <summary>
        /// Field 1 is passed to SetNullableField&lt;decimal&gt;. Assigning null passes null along
        /// rather than 0, so COST_PRICE can be cleared.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOSTPRICE(INVENTORY owner, decimal? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cOSTPRICE = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cOSTPRICE = value;
                else
                    sm.SetNullableField<decimal>(owner, 1 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cOSTPRICE, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION1(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // This is field 2. Strings go through GetStringField, not the generic nullable path.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 2 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cOUPONCUSTOMERDESCRIPTION1);
            else
                return owner._cOUPONCUSTOMERDESCRIPTION1;
        }

        /// <summary>
        /// Strings go to SetStringField instead of SetNullableField. Null is a legal value on every
        /// branch and simply clears the description.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION1(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cOUPONCUSTOMERDESCRIPTION1 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cOUPONCUSTOMERDESCRIPTION1 = value;
                else
                    sm.SetStringField(owner, 2 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cOUPONCUSTOMERDESCRIPTION1, value);
            }
        }

        /// <summary>
        /// COUPON_CUSTOMER_DESCRIPTION_2 is field 3. Coupon description n is field n + 1, so
        /// description 4 is 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION2(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 3 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cOUPONCUSTOMERDESCRIPTION2);
            else
                return owner._cOUPONCUSTOMERDESCRIPTION2;
        }

        /// <summary>
        /// Only field 3 is named in the manager call, so changing the second coupon line leaves the
        /// slots of the other three alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION2(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cOUPONCUSTOMERDESCRIPTION2 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cOUPONCUSTOMERDESCRIPTION2 = value;
                else
                    sm.SetStringField(owner, 3 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cOUPONCUSTOMERDESCRIPTION2, value);
            }
        }

        /// <summary>
        /// This is field 4, the third coupon line, read through GetStringField when it is not yet
        /// loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION3(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 4 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cOUPONCUSTOMERDESCRIPTION3);
            else
                return owner._cOUPONCUSTOMERDESCRIPTION3;
        }

        /// <summary>
        /// As with the other coupon lines, the old value handed to the manager is whatever the
        /// storage field holds, even if field 4 was never loaded and still holds null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION3(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cOUPONCUSTOMERDESCRIPTION3 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cOUPONCUSTOMERDESCRIPTION3 = value;
                else
                    sm.SetStringField(owner, 4 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cOUPONCUSTOMERDESCRIPTION3, value);
            }
        }

        /// <summary>
        /// This is field 5, the last coupon line, and COUPON_TYPE follows at 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cOUPONCUSTOMERDESCRIPTION4(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 5 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cOUPONCUSTOMERDESCRIPTION4);
            else
                return owner._cOUPONCUSTOMERDESCRIPTION4;
        }

        /// <summary>
        /// Field 5 goes through SetStringField, and a null value is passed on as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUPONCUSTOMERDESCRIPTION4(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cOUPONCUSTOMERDESCRIPTION4 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cOUPONCUSTOMERDESCRIPTION4 = value;
                else
                    sm.SetStringField(owner, 5 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cOUPONCUSTOMERDESCRIPTION4, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_cOUPONTYPE(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // COUPON_TYPE is field 6, a nullable short.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 6 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._cOUPONTYPE);
            else
                return owner._cOUPONTYPE;
        }

        /// <summary>
        /// Setting COUPON_TYPE passes field 6 along the nullable short path, and none of the coupon
        /// description fields are involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cOUPONTYPE(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cOUPONTYPE = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cOUPONTYPE = value;
                else
                    sm.SetNullableField<short>(owner, 6 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cOUPONTYPE, value);
            }
        }

        /// <summary>
        /// Customer description n is field n + 6, so CUSTOMER_DESCRIPTION_1 is 7 and
        /// CUSTOMER_DESCRIPTION_4 is 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERDESCRIPTION1(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 7 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cUSTOMERDESCRIPTION1);
            else
                return owner._cUSTOMERDESCRIPTION1;
        }

        /// <summary>
        /// The setter never asks whether the field is loaded. On a managed object whose field 7 has
        /// never been read, the old value passed to the manager is the null the field started with,
        /// not the value held in the column.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERDESCRIPTION1(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cUSTOMERDESCRIPTION1 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cUSTOMERDESCRIPTION1 = value;
                else
                    sm.SetStringField(owner, 7 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERDESCRIPTION1, value);
            }
        }

        /// <summary>
        /// CUSTOMER_DESCRIPTION_2 is field 8 and follows the same lazy-read rules as the other
        /// string getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERDESCRIPTION2(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 8 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cUSTOMERDESCRIPTION2);
            else
                return owner._cUSTOMERDESCRIPTION2;
        }

        /// <summary>
        /// Field 8 is reported with SetStringField, and the 30-character column length plays no
        /// part on this path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERDESCRIPTION2(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cUSTOMERDESCRIPTION2 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cUSTOMERDESCRIPTION2 = value;
                else
                    sm.SetStringField(owner, 8 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERDESCRIPTION2, value);
            }
        }

        /// <summary>
        /// CUSTOMER_DESCRIPTION_3 is field 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERDESCRIPTION3(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 9 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cUSTOMERDESCRIPTION3);
            else
                return owner._cUSTOMERDESCRIPTION3;
        }

        /// <summary>
        /// Field 9 takes the string path. Only this slot is named, so the other customer
        /// descriptions keep their values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERDESCRIPTION3(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cUSTOMERDESCRIPTION3 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cUSTOMERDESCRIPTION3 = value;
                else
                    sm.SetStringField(owner, 9 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERDESCRIPTION3, value);
            }
        }

        /// <summary>
        /// CUSTOMER_DESCRIPTION_4 is field 10, the end of the customer group.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERDESCRIPTION4(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 10 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._cUSTOMERDESCRIPTION4);
            else
                return owner._cUSTOMERDESCRIPTION4;
        }

        /// <summary>
        /// Field 10 is reported with SetStringField. On a detached object the value is written as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERDESCRIPTION4(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._cUSTOMERDESCRIPTION4 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._cUSTOMERDESCRIPTION4 = value;
                else
                    sm.SetStringField(owner, 10 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMERDESCRIPTION4, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_gLACCOUNTCODE(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // GL_ACCOUNT_CODE is field 11, a nullable int.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 11 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<int>(owner, fieldNo, owner._gLACCOUNTCODE);
            else
                return owner._gLACCOUNTCODE;
        }

        /// <summary>
        /// An int? covers the whole INTEGER range, so any assigned value fits the column. Null is
        /// sent through SetNullableField&lt;int&gt; as null and clears the code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gLACCOUNTCODE(INVENTORY owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._gLACCOUNTCODE = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._gLACCOUNTCODE = value;
                else
                    sm.SetNullableField<int>(owner, 11 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._gLACCOUNTCODE, value);
            }
        }

        /// <summary>
        /// Hotel description n is field n + 11, giving 12, 13 and 14. Like every string getter,
        /// this returns null rather than an empty string for a description that was never set on a
        /// detached object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTELDESCRIPTION1(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 12 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._hOTELDESCRIPTION1);
            else
                return owner._hOTELDESCRIPTION1;
        }

        /// <summary>
        /// Field 12 goes through SetStringField when a manager is attached and the flags are
        /// nonzero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELDESCRIPTION1(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._hOTELDESCRIPTION1 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._hOTELDESCRIPTION1 = value;
                else
                    sm.SetStringField(owner, 12 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._hOTELDESCRIPTION1, value);
            }
        }

        /// <summary>
        /// HOTEL_DESCRIPTION_2 reads field 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTELDESCRIPTION2(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 13 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._hOTELDESCRIPTION2);
            else
                return owner._hOTELDESCRIPTION2;
        }

        /// <summary>
        /// Field 13 is written directly while the flags are 0, as they are after construction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELDESCRIPTION2(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._hOTELDESCRIPTION2 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._hOTELDESCRIPTION2 = value;
                else
                    sm.SetStringField(owner, 13 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._hOTELDESCRIPTION2, value);
            }
        }

        /// <summary>
        /// HOTEL_DESCRIPTION_3 reads field 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTELDESCRIPTION3(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 14 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._hOTELDESCRIPTION3);
            else
                return owner._hOTELDESCRIPTION3;
        }

        /// <summary>
        /// Field 14 is reported with the old value taken from the storage field as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTELDESCRIPTION3(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._hOTELDESCRIPTION3 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._hOTELDESCRIPTION3 = value;
                else
                    sm.SetStringField(owner, 14 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._hOTELDESCRIPTION3, value);
            }
        }

        /// <summary>
        /// INCLUDE_TAXES is field 15 and follows the nullable short path like the TAXABLE fields.
        /// It sits apart from them in numbering only because of name order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_iNCLUDETAXES(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 15 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._iNCLUDETAXES);
            else
                return owner._iNCLUDETAXES;
        }

        /// <summary>
        /// Field 15 is passed to SetNullableField&lt;short&gt;, so null and any short value are
        /// accepted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNCLUDETAXES(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._iNCLUDETAXES = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._iNCLUDETAXES = value;
                else
                    sm.SetNullableField<short>(owner, 15 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._iNCLUDETAXES, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iNVENTORYCODE(INVENTORY owner)
        {
            // The key getter never consults the state manager, so the key is always read from
            // memory and is never lazily loaded. It is filled by
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId or by OpenAccessEnhancedReplaceField
            // case 16.
            return owner._iNVENTORYCODE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVENTORYCODE(INVENTORY owner, string value)
        {
            // The manager branch does not write _iNVENTORYCODE here, and the key getter reads only
            // that field. INVENTORY_CODE therefore shows the new key only after something writes
            // the field, such as case 16 of OpenAccessEnhancedReplaceField.
            StateManager sm;

            // Unlike the other setters, this one ignores the flags. Whenever a state manager is
            // attached, a key change is routed through it as field 16, whatever the object's
            // state.
            if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                owner._iNVENTORYCODE = value;
            else
                sm.SetStringField(owner, 16 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORYCODE, value);
        }

        /// <summary>
        /// INVENTORY_TYPE is field 17, the first number after the key, and it is read through
        /// GetNullableField&lt;short&gt; when not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_iNVENTORYTYPE(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 17 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._iNVENTORYTYPE);
            else
                return owner._iNVENTORYTYPE;
        }

        /// <summary>
        /// Field 17 is written directly on a detached object and reported with its old value on a
        /// managed one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iNVENTORYTYPE(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._iNVENTORYTYPE = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._iNVENTORYTYPE = value;
                else
                    sm.SetNullableField<short>(owner, 17 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._iNVENTORYTYPE, value);
            }
        }

        /// <summary>
        /// LOCATION is field 18 and shares the key's 10-character column length. By number it is
        /// the last string field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_lOCATION(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 18 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetStringField(owner, fieldNo, owner._lOCATION);
            else
                return owner._lOCATION;
        }

        /// <summary>
        /// Field 18 goes through SetStringField. A value longer than 10 characters is passed on
        /// unchanged, because this class does not measure it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lOCATION(INVENTORY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._lOCATION = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._lOCATION = value;
                else
                    sm.SetStringField(owner, 18 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._lOCATION, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_pREPARATIONTIME(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // PREPARATION_TIME is field 19 and is non-nullable. It uses GetField and defaults to 0
            // instead of null.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 19 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetField<decimal>(owner, fieldNo, owner._pREPARATIONTIME);
            else
                return owner._pREPARATIONTIME;
        }

        /// <summary>
        /// SetField&lt;decimal&gt; takes a plain decimal, so null cannot reach field 19. A zero
        /// time is recorded by assigning 0m, and 12.35m is passed on unrounded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pREPARATIONTIME(INVENTORY owner, decimal value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._pREPARATIONTIME = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._pREPARATIONTIME = value;
                else
                    sm.SetField<decimal>(owner, 19 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._pREPARATIONTIME, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_pRINTCOUPON(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // PRINT_COUPON is field 20. It is a non-nullable short and reads 0 until it is
            // assigned or loaded.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 20 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetField<short>(owner, fieldNo, owner._pRINTCOUPON);
            else
                return owner._pRINTCOUPON;
        }

        /// <summary>
        /// Field 20 goes through SetField&lt;short&gt;. Any short from -32768 to 32767 is accepted
        /// and passed on unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pRINTCOUPON(INVENTORY owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._pRINTCOUPON = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._pRINTCOUPON = value;
                else
                    sm.SetField<short>(owner, 20 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._pRINTCOUPON, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_qUANTITY(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // QUANTITY is field 21. It stays null until set or loaded, and callers doing
            // arithmetic on it must handle null.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 21 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<int>(owner, fieldNo, owner._qUANTITY);
            else
                return owner._qUANTITY;
        }

        /// <summary>
        /// Field 21 is passed to SetNullableField&lt;int&gt;. Setting QUANTITY to null is allowed
        /// and is a different value from setting it to 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_qUANTITY(INVENTORY owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._qUANTITY = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._qUANTITY = value;
                else
                    sm.SetNullableField<int>(owner, 21 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._qUANTITY, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_qUANTITYORDERED(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // QUANTITY_ORDERED is field 22 and is nullable like QUANTITY. The two are kept as
            // independent columns.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 22 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<int>(owner, fieldNo, owner._qUANTITYORDERED);
            else
                return owner._qUANTITYORDERED;
        }

        /// <summary>
        /// Field 22 follows the same nullable int path as QUANTITY, with its own number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_qUANTITYORDERED(INVENTORY owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._qUANTITYORDERED = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._qUANTITYORDERED = value;
                else
                    sm.SetNullableField<int>(owner, 22 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._qUANTITYORDERED, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_rEMOVALTIME(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // REMOVAL_TIME is field 23 and is non-nullable, with the same DECIMAL(3,1) range as
            // PREPARATION_TIME.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 23 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetField<decimal>(owner, fieldNo, owner._rEMOVALTIME);
            else
                return owner._rEMOVALTIME;
        }

        /// <summary>
        /// Field 23 goes through SetField&lt;decimal&gt;. Nothing here rounds to one decimal place,
        /// so 7.25m is stored or passed on as 7.25m.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rEMOVALTIME(INVENTORY owner, decimal value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._rEMOVALTIME = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._rEMOVALTIME = value;
                else
                    sm.SetField<decimal>(owner, 23 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._rEMOVALTIME, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_sECURITYLEVEL(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // SECURITY_LEVEL is field 24.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 24 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._sECURITYLEVEL);
            else
                return owner._sECURITYLEVEL;
        }

        /// <summary>
        /// Field 24 is passed to SetNullableField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sECURITYLEVEL(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._sECURITYLEVEL = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._sECURITYLEVEL = value;
                else
                    sm.SetNullableField<short>(owner, 24 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._sECURITYLEVEL, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_sELLPRICE(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // SELL_PRICE is field 25. It is nullable, so an item can exist without a sale price.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 25 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<decimal>(owner, fieldNo, owner._sELLPRICE);
            else
                return owner._sELLPRICE;
        }

        /// <summary>
        /// Field 25 is reported on its own, and a null sale price is passed as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sELLPRICE(INVENTORY owner, decimal? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._sELLPRICE = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._sELLPRICE = value;
                else
                    sm.SetNullableField<decimal>(owner, 25 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._sELLPRICE, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXABLE1(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // TAXABLE_1 through TAXABLE_5 use consecutive field numbers 26 through 30.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 26 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._tAXABLE1);
            else
                return owner._tAXABLE1;
        }

        /// <summary>
        /// Field 26 is reported through SetNullableField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXABLE1(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._tAXABLE1 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._tAXABLE1 = value;
                else
                    sm.SetNullableField<short>(owner, 26 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE1, value);
            }
        }

        /// <summary>
        /// TAXABLE_2 is field 27, which is 25 plus the column's number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXABLE2(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 27 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._tAXABLE2);
            else
                return owner._tAXABLE2;
        }

        /// <summary>
        /// Field 27 is written or reported without reference to the other TAXABLE slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXABLE2(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._tAXABLE2 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._tAXABLE2 = value;
                else
                    sm.SetNullableField<short>(owner, 27 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE2, value);
            }
        }

        /// <summary>
        /// TAXABLE_3 is field 28.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXABLE3(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 28 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._tAXABLE3);
            else
                return owner._tAXABLE3;
        }

        /// <summary>
        /// Field 28 takes the nullable short path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXABLE3(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._tAXABLE3 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._tAXABLE3 = value;
                else
                    sm.SetNullableField<short>(owner, 28 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE3, value);
            }
        }

        /// <summary>
        /// TAXABLE_4 is field 29.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXABLE4(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 29 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._tAXABLE4);
            else
                return owner._tAXABLE4;
        }

        /// <summary>
        /// Field 29 takes the nullable short path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXABLE4(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._tAXABLE4 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._tAXABLE4 = value;
                else
                    sm.SetNullableField<short>(owner, 29 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE4, value);
            }
        }

        /// <summary>
        /// TAXABLE_5 is field 30, the last of the five.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_tAXABLE5(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 30 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._tAXABLE5);
            else
                return owner._tAXABLE5;
        }

        /// <summary>
        /// Field 30 takes the nullable short path, and TAXABLE_1 to TAXABLE_4 are unaffected.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tAXABLE5(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._tAXABLE5 = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._tAXABLE5 = value;
                else
                    sm.SetNullableField<short>(owner, 30 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._tAXABLE5, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_uNAVAILABLEREASON(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // UNAVAILABLE_REASON is field 31 and is independent of AVAILABLE (field 0). Nothing
            // here keeps the two consistent.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 31 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._uNAVAILABLEREASON);
            else
                return owner._uNAVAILABLEREASON;
        }

        /// <summary>
        /// Field 31 is passed to SetNullableField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uNAVAILABLEREASON(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._uNAVAILABLEREASON = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._uNAVAILABLEREASON = value;
                else
                    sm.SetNullableField<short>(owner, 31 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._uNAVAILABLEREASON, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_uPDATEBY(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // UPDATE_BY is field 32.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 32 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<int>(owner, fieldNo, owner._uPDATEBY);
            else
                return owner._uPDATEBY;
        }

        /// <summary>
        /// Field 32 is reported with SetNullableField&lt;int&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATEBY(INVENTORY owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._uPDATEBY = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._uPDATEBY = value;
                else
                    sm.SetNullableField<int>(owner, 32 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._uPDATEBY, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static DateTime? OpenAccessEnhancedGet_uPDATEDATE(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // UPDATE_DATE is field 33 and UPDATE_TIME is field 34. They are loaded and tracked
            // separately, so one can be changed or loaded without the other.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 33 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<DateTime>(owner, fieldNo, owner._uPDATEDATE);
            else
                return owner._uPDATEDATE;
        }

        /// <summary>
        /// The whole DateTime, time of day included, is stored or handed to the manager. Nothing
        /// here cuts it down to the date.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATEDATE(INVENTORY owner, DateTime? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._uPDATEDATE = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._uPDATEDATE = value;
                else
                    sm.SetNullableField<DateTime>(owner, 33 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._uPDATEDATE, value);
            }
        }

        /// <summary>
        /// UPDATE_TIME is field 34. The getter returns whatever DateTime the field or the manager
        /// holds, including its date part.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static DateTime? OpenAccessEnhancedGet_uPDATETIME(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 34 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<DateTime>(owner, fieldNo, owner._uPDATETIME);
            else
                return owner._uPDATETIME;
        }

        /// <summary>
        /// Field 34 is written on its own, and setting it does not touch UPDATE_DATE at 33.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATETIME(INVENTORY owner, DateTime? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._uPDATETIME = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._uPDATETIME = value;
                else
                    sm.SetNullableField<DateTime>(owner, 34 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._uPDATETIME, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGet_vOUCHERREQUIRED(INVENTORY owner)
        {
            StateManager sm;
            int fieldNo;

            // VOUCHER_REQUIRED is field 35, the highest number. The default branches of both
            // switches throw for anything above it.
            if (owner.OpenAccessEnhancedFlags > 0 && (object)(sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNo = 35 + INVENTORY.OpenAccessEnhancedInheritedFieldCount))
                return sm.GetNullableField<short>(owner, fieldNo, owner._vOUCHERREQUIRED);
            else
                return owner._vOUCHERREQUIRED;
        }

        /// <summary>
        /// Field 35 is the highest valid number and goes through SetNullableField&lt;short&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vOUCHERREQUIRED(INVENTORY owner, short? value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
                owner._vOUCHERREQUIRED = value;
            else
            {
                StateManager sm;
                if ((object)(sm = owner.OpenAccessEnhancedStateManager) == null)
                    owner._vOUCHERREQUIRED = value;
                else
                    sm.SetNullableField<short>(owner, 35 + INVENTORY.OpenAccessEnhancedInheritedFieldCount, owner._vOUCHERREQUIRED, value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // When a manager is already attached, it decides what replaces it, and the result of
            // ReplacingStateManager is stored, which can differ from the argument passed in. Only
            // a detached object takes the argument directly.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The selector is the field number minus the inherited count, so it matches the
            // registry index. Any number outside 0 to 35 reaches the default branch and throws
            // MemberAccessException.
            switch (fieldNumber - INVENTORY.OpenAccessEnhancedInheritedFieldCount)
            {
                // Each case writes the value supplied by the state manager straight into the
                // storage field. This path is how lazily loaded or refreshed values arrive, and it
                // does not mark the field dirty.
                case 0:
                    // The manager is used here without a null check. For any valid field number,
                    // calling this on a detached object throws NullReferenceException before the
                    // assignment. Only the default branch, which never touches the manager, throws
                    // something else.
                    _aVAILABLE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 1:
                    // The manager's value replaces _cOSTPRICE outright. A value assigned directly
                    // while detached and not yet handed over is lost when this case runs.
                    _cOSTPRICE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 2:
                    // String cases assign whatever ReplacingStringField returns, null included,
                    // and this class does no trimming or length checks.
                    _cOUPONCUSTOMERDESCRIPTION1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    _cOUPONCUSTOMERDESCRIPTION2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    _cOUPONCUSTOMERDESCRIPTION3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 5:
                    _cOUPONCUSTOMERDESCRIPTION4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    _cOUPONTYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 7:
                    _cUSTOMERDESCRIPTION1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    _cUSTOMERDESCRIPTION2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    _cUSTOMERDESCRIPTION3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    _cUSTOMERDESCRIPTION4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    _gLACCOUNTCODE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 12:
                    _hOTELDESCRIPTION1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    _hOTELDESCRIPTION2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    _hOTELDESCRIPTION3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 15:
                    _iNCLUDETAXES = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 16:
                    // The key is replaced through ReplacingStringField like any other string.
                    // Apart from this case, only the detached branch of the key setter and
                    // OpenAccessEnhancedCopyKeyFieldsFromObjectId write _iNVENTORYCODE.
                    _iNVENTORYCODE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 17:
                    _iNVENTORYTYPE = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 18:
                    _lOCATION = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // PREPARATION_TIME, PRINT_COUPON and REMOVAL_TIME are the only non-nullable
                // columns, so they use ReplacingField instead of ReplacingNullableField. A
                // database null cannot be represented in these fields.
                case 19:
                    _pREPARATIONTIME = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;
                case 20:
                    _pRINTCOUPON = OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    break;
                case 21:
                    _qUANTITY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 22:
                    _qUANTITYORDERED = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 23:
                    _rEMOVALTIME = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;
                case 24:
                    _sECURITYLEVEL = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 25:
                    _sELLPRICE = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 26:
                    _tAXABLE1 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 27:
                    _tAXABLE2 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 28:
                    _tAXABLE3 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 29:
                    _tAXABLE4 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 30:
                    _tAXABLE5 = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 31:
                    _uNAVAILABLEREASON = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 32:
                    _uPDATEBY = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 33:
                    _uPDATEDATE = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                    break;
                case 34:
                    _uPDATETIME = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                    break;
                case 35:
                    _vOUCHERREQUIRED = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                default:
                    // The message always reports slot=-1, whatever number was requested. To find
                    // the bad number, look at the argument passed. For example, 36 and -1 both
                    // land here.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This mirrors OpenAccessEnhancedReplaceField in the opposite direction: it hands the
            // current storage value to the state manager, for example when the object is flushed.
            // Its case numbers must stay identical to the replace switch and the registry.
            switch (fieldNumber - INVENTORY.OpenAccessEnhancedInheritedFieldCount)
            {
                // Every case from 0 to 35 uses the manager without checking it first, as the
                // replace switch does, so a detached object throws NullReferenceException here as
                // well.
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _aVAILABLE);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _cOSTPRICE);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOUPONCUSTOMERDESCRIPTION1);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOUPONCUSTOMERDESCRIPTION2);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOUPONCUSTOMERDESCRIPTION3);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cOUPONCUSTOMERDESCRIPTION4);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _cOUPONTYPE);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERDESCRIPTION1);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERDESCRIPTION2);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERDESCRIPTION3);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cUSTOMERDESCRIPTION4);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _gLACCOUNTCODE);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELDESCRIPTION1);
                    break;
                case 13:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELDESCRIPTION2);
                    break;
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _hOTELDESCRIPTION3);
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _iNCLUDETAXES);
                    break;
                case 16:
                    // The key is provided with ProvidedStringField. An object whose key was never
                    // set hands over null for field 16.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _iNVENTORYCODE);
                    break;
                case 17:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _iNVENTORYTYPE);
                    break;
                case 18:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _lOCATION);
                    break;
                // Non-nullable fields are handed over with ProvidedField. A field that was never
                // assigned is sent as its default of 0, not as null.
                case 19:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _pREPARATIONTIME);
                    break;
                case 20:
                    OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, _pRINTCOUPON);
                    break;
                case 21:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _qUANTITY);
                    break;
                case 22:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _qUANTITYORDERED);
                    break;
                case 23:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _rEMOVALTIME);
                    break;
                case 24:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _sECURITYLEVEL);
                    break;
                case 25:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _sELLPRICE);
                    break;
                case 26:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _tAXABLE1);
                    break;
                case 27:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _tAXABLE2);
                    break;
                case 28:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _tAXABLE3);
                    break;
                case 29:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _tAXABLE4);
                    break;
                case 30:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _tAXABLE5);
                    break;
                case 31:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _uNAVAILABLEREASON);
                    break;
                case 32:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _uPDATEBY);
                    break;
                case 33:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _uPDATEDATE);
                    break;
                case 34:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _uPDATETIME);
                    break;
                case 35:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, _vOUCHERREQUIRED);
                    break;
                default:
                    // A number outside 0 to 35 throws before anything is sent, so the manager
                    // receives nothing for that call. In OpenAccessEnhancedProvideFields, earlier
                    // entries have already been provided by then.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // A detached object has nothing to prepare and returns silently.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a state manager the flags stay 0. That makes every getter and setter take
            // the plain field path.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // A null array throws NullReferenceException and an empty array does nothing. Each
            // number is dispatched on its own, so an invalid entry throws after the earlier
            // entries have already been written.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // This has the same rules as OpenAccessEnhancedReplaceFields. Entries are processed in
            // array order and stop at the first invalid field number.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // The registry calls this factory to create instances. It returns an object with no
            // state manager, which behaves as a plain detached object.
            return new INVENTORY();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static INVENTORY()
        {
            // The slot count of 36 must equal the length of the registry array below, the number
            // of switch cases in OpenAccessEnhancedReplaceField and
            // OpenAccessEnhancedProvideField, and the constant in
            // OpenAccessEnhancedGetManagedFieldCount. Adding or removing a mapped column means
            // changing all four together.
            OpenAccessEnhancedSlotCount = 36;

            // Index i in this array is field number i everywhere else in the class. The getters,
            // setters and both switches use the same numbers. The order is alphabetical by storage
            // field name (_aVAILABLE is 0, _vOUCHERREQUIRED is 35), not the order of the
            // declarations above. A new field inserted alphabetically shifts every later number,
            // so every hard-coded offset must move with it.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhzZzRegisteredFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[36];
            // GetField looks fields up by their private names through reflection. Renaming a
            // storage field without changing the string here makes GetField return null for that
            // slot.
            OpenAccessEnhzZzRegisteredFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_aVAILABLE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AVAILABLE");
            // Each RegistryFieldInfo gets the FieldInfo, three flags and, as its last argument,
            // the same column name that the Column attribute on the matching property gives, here
            // COST_PRICE.
            OpenAccessEnhzZzRegisteredFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cOSTPRICE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COST_PRICE");
            OpenAccessEnhzZzRegisteredFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cOUPONCUSTOMERDESCRIPTION1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_1");
            OpenAccessEnhzZzRegisteredFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cOUPONCUSTOMERDESCRIPTION2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_2");
            OpenAccessEnhzZzRegisteredFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cOUPONCUSTOMERDESCRIPTION3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_3");
            OpenAccessEnhzZzRegisteredFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cOUPONCUSTOMERDESCRIPTION4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_CUSTOMER_DESCRIPTION_4");
            OpenAccessEnhzZzRegisteredFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cOUPONTYPE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "COUPON_TYPE");
            OpenAccessEnhzZzRegisteredFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cUSTOMERDESCRIPTION1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_1");
            OpenAccessEnhzZzRegisteredFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cUSTOMERDESCRIPTION2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_2");
            OpenAccessEnhzZzRegisteredFieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cUSTOMERDESCRIPTION3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_3");
            OpenAccessEnhzZzRegisteredFieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_cUSTOMERDESCRIPTION4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CUSTOMER_DESCRIPTION_4");
            OpenAccessEnhzZzRegisteredFieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_gLACCOUNTCODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "GL_ACCOUNT_CODE");
            OpenAccessEnhzZzRegisteredFieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_hOTELDESCRIPTION1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_1");
            OpenAccessEnhzZzRegisteredFieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_hOTELDESCRIPTION2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_2");
            OpenAccessEnhzZzRegisteredFieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_hOTELDESCRIPTION3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HOTEL_DESCRIPTION_3");
            OpenAccessEnhzZzRegisteredFieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_iNCLUDETAXES", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "INCLUDE_TAXES");
            // The key column is the only entry registered with the flag pattern true, false,
            // false. Every other field uses false, true, false, which keeps the key out of the
            // lazily loaded, change-tracked set that the other fields belong to.
            OpenAccessEnhzZzRegisteredFieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_iNVENTORYCODE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "INVENTORY_CODE");
            // Numbering continues at 17 with _iNVENTORYTYPE. Because "_iNVENTORYC" sorts before
            // "_iNVENTORYT", the key sits at 16.
            OpenAccessEnhzZzRegisteredFieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_iNVENTORYTYPE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "INVENTORY_TYPE");
            OpenAccessEnhzZzRegisteredFieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_lOCATION", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LOCATION");
            OpenAccessEnhzZzRegisteredFieldInfos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_pREPARATIONTIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PREPARATION_TIME");
            OpenAccessEnhzZzRegisteredFieldInfos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_pRINTCOUPON", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PRINT_COUPON");
            OpenAccessEnhzZzRegisteredFieldInfos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_qUANTITY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "QUANTITY");
            OpenAccessEnhzZzRegisteredFieldInfos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_qUANTITYORDERED", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "QUANTITY_ORDERED");
            OpenAccessEnhzZzRegisteredFieldInfos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_rEMOVALTIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "REMOVAL_TIME");
            OpenAccessEnhzZzRegisteredFieldInfos[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_sECURITYLEVEL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SECURITY_LEVEL");
            OpenAccessEnhzZzRegisteredFieldInfos[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_sELLPRICE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SELL_PRICE");
            OpenAccessEnhzZzRegisteredFieldInfos[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_tAXABLE1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_1");
            OpenAccessEnhzZzRegisteredFieldInfos[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_tAXABLE2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_2");
            OpenAccessEnhzZzRegisteredFieldInfos[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_tAXABLE3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_3");
            OpenAccessEnhzZzRegisteredFieldInfos[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_tAXABLE4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_4");
            OpenAccessEnhzZzRegisteredFieldInfos[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_tAXABLE5", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TAXABLE_5");
            OpenAccessEnhzZzRegisteredFieldInfos[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_uNAVAILABLEREASON", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UNAVAILABLE_REASON");
            OpenAccessEnhzZzRegisteredFieldInfos[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_uPDATEBY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_BY");
            OpenAccessEnhzZzRegisteredFieldInfos[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_uPDATEDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_DATE");
            OpenAccessEnhzZzRegisteredFieldInfos[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_uPDATETIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "UPDATE_TIME");
            // All 36 indexes from 0 to 35 are filled, so RegisterType receives an array with no
            // empty slots, each entry matching its case in both switches.
            OpenAccessEnhzZzRegisteredFieldInfos[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(INVENTORY).GetField("_vOUCHERREQUIRED", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "VOUCHER_REQUIRED");

            // A null base type registers INVENTORY as a root persistent class. Nothing here
            // assigns OpenAccessEnhancedInheritedFieldCount, so it stays at its default of 0, and
            // "n + OpenAccessEnhancedInheritedFieldCount" is simply n for this class.
            System.Type OpenAccessEnhzZzRegisteredBaseType = null;
            // The identity type must match the single string key.
            // OpenAccessEnhancedNewObjectIdInstance and
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId both create or cast StringIdentity, so
            // changing it here without changing them breaks object lookup.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(INVENTORY), typeof(Telerik.OpenAccess.RT.OID.StringIdentity), OpenAccessEnhzZzRegisteredFieldInfos, OpenAccessEnhzZzRegisteredBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(INVENTORY.OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // This returns 36 plus the inherited count. With no base persistent class that is 36,
            // which must agree with OpenAccessEnhancedSlotCount and the registry length.
            return 36 + INVENTORY.OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This type uses a single-field key, so the key is always taken from the id and never
            // written into one. Calling this always throws.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This is a direct cast with no type check. A null id leaves StringIdentity null, and
            // the getKey call then throws a NullReferenceException.
            Telerik.OpenAccess.RT.OID.StringIdentity StringIdentity = (Telerik.OpenAccess.RT.OID.StringIdentity)id;
            // This writes the storage field directly, bypassing
            // OpenAccessEnhancedSet_iNVENTORYCODE, so copying the key from an id is never recorded
            // as a change.
            this._iNVENTORYCODE = StringIdentity.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The object id is built from whatever the key field holds right now. If
            // INVENTORY_CODE has not been set yet, the id carries a null key.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Database.INVENTORY), this._iNVENTORYCODE);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // The id string is used as the key text as it is, without reading this instance's
            // fields.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Database.INVENTORY), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The order of the steps matters. OpenAccessEnhancedReplaceFlags does nothing until a
            // state manager is attached, so the manager has to be set first. The key is copied
            // last, after the object is bound, so the key field is filled even though the other
            // fields are left for lazy loading.
            global::Database.INVENTORY newObject = new global::Database.INVENTORY();
            // On a fresh object this takes the detached branch, so stateManager is stored as
            // given. A null argument leaves the object detached, and the following
            // OpenAccessEnhancedReplaceFlags call then does nothing.
            newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObject.OpenAccessEnhancedReplaceFlags();
            // The id must be a StringIdentity, because the cast in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId throws InvalidCastException for any
            // other identity type.
            newObject.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            // The returned object has only its key filled locally. Every other field holds its
            // default until OpenAccessEnhancedReplaceField supplies it or a setter assigns it.
            return newObject;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // This is the same binding sequence without an id. The key field stays null until it
            // is set through INVENTORY_CODE or loaded by the state manager.
            global::Database.INVENTORY newObject = new global::Database.INVENTORY();
            newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObject.OpenAccessEnhancedReplaceFlags();
            // Unlike the overload with an id, this never touches the key.
            // OpenAccessEnhancedNewObjectIdInstance called on the result would build a
            // StringIdentity with a null key until INVENTORY_CODE is set.
            return newObject;
        }

        #endregion
    }

    #endregion
}
