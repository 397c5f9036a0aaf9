/*
 * Maps one room-type record to an object with 28 persistent slots, each held in a private field
 * and reached through a public property that calls a static accessor. The accessor uses the field
 * directly until a state manager is attached and, for scalar slots, the flags are set; after that
 * it asks the manager to supply or record the value. The manager pushes values in through
 * ReplaceField and reads them through ProvideField by slot number, following the slot table that
 * the static constructor registers with an IntIdentity key. ORM-built instances get their manager,
 * then their flags, then their key, in that order. IsModified and RECORD_NO drive the validation
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Belsatra.Model;
using LormeRa.Model;
namespace Belsatra
{
    /// <summary>
    /// Persistent room-type row in table Basic.ROOM_TYPE, keyed by RECORD_NO. Its 28 persistent
    /// slots are read and written through static accessors, which defer to the ORM state manager
    /// once the object is attached.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [Telerik.OpenAccess.DatabaseTableAttribute("ROOM_TYPE", Schema = "Basic")]
    public class ROOM_TYPE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// A new instance starts unmodified, so ValidateUpdate rejects it until IsModified is set
        /// to true.
        /// </summary>
        public ROOM_TYPE()
        {
            // Only the CLR flag is assigned. The persistent fields keep their defaults, so
            // RECORD_NO, RG_RECORD_NO, CFGCC_RECORD_NO, ALLOW_WAITING_LIST and RENTAL_TYPE start
            // at 0, the strings and nullable slots start at null, and the amenities list is the
            // empty list from its initializer. No manager is attached and the flags stay 0, so
            // every accessor works on the fields. OpenAccessEnhancedCreateInstance and both
            // NewInstance overloads also call this constructor, so ORM-built instances start with
            // IsModified false too.
            this.IsModified = false;
        }
        /// <summary>
        /// This is plain CLR state that is never persisted. None of the setters change it, so
        /// callers must set it themselves before ValidateUpdate will pass.
        /// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// This is not a persistent field. It has no FieldAlias and no slot in the registry.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }
        /// <summary>
        /// The only rule checked is that RECORD_NO is not negative. Both 0 (not yet inserted) and
        /// any positive key pass.
        /// </summary>
        public bool Validate()
        {
            // RECORD_NO is read through the key getter, which returns _rECORD_NO directly, so this
            // check never asks the state manager for anything. For example, a key of -1 returns
            // false here, while 0 and 42 fall through to true.
            if (RECORD_NO < 0)
                return false;
            // No other slot is examined. String lengths, the non-nullable ROOM_TYPE_CODE and the
            // digit limits of the number columns are not checked by Validate.
            return true;
        }
        /// <summary>
        /// This returns false, not an exception, when nothing is marked modified or validation
        /// fails. A true result requires IsModified to be true and RECORD_NO to be 0 or more.
        /// </summary>
        public bool ValidateUpdate()
        {
            // IsModified is tested before Validate, so an untouched object returns false without
            // reading the key at all.
            if (!IsModified)
                return false;
            // For example, IsModified true with RECORD_NO -5 returns false here, and IsModified
            // true with RECORD_NO 7 reaches the final true. A key of 0 with IsModified true also
            // passes, so this result and the ValidateInsert result can both be true for the same
            // object.
            if (!this.Validate())
                return false;
            return true;
        }

        /// <summary>
        /// Only a row with RECORD_NO 0 counts as insertable. Any other key returns false without
        /// validating. A 0 key that fails Validate would throw, but Validate accepts 0, so with the
        /// current rule that branch is not reached.
        /// </summary>
        public bool ValidateInsert()
        {
            // For example, a fresh object has key 0, so it enters this branch, Validate accepts 0,
            // and true is returned. Once the key is set to 12, the branch is skipped.
            if (RECORD_NO == 0)
            {
                if (this.Validate())
                    return true;
                throw new Exception("Some fields are incorrect, can't insert WEB_GROUP object.");
            }
            // Every non-zero key ends here, negative ones included. A key of -3 returns false
            // rather than reaching the throw, because the zero test comes before Validate.
            return false;
        }
        /// <summary>
        /// This is the sole key. It is declared not auto-incremented, so the value must be assigned
        /// before insert; ValidateInsert expects 0 at that point.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("RECORD_NO")]
        [Telerik.OpenAccess.Key]
        [Telerik.OpenAccess.DatabaseColumn("RECORD_NO", DbType = "number(10,0)", Length = 0, Scale = 0F, Precision = 10, IsNullable = false, IsPrimaryKey = true, IsForeignKey = false, IsUnique = true, IsAutoIncremented = false, Order = 1)]
        public virtual int RECORD_NO
        {
            get
            {
                // The property passes itself as the owner to the static accessor. Every persistent
                // property in the class follows this pattern, so the attach and flags logic for a
                // slot lives only in its accessor pair.
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set
            {
                // The key setter sends the value to an attached state manager and assigns
                // _rECORD_NO only when detached. The getter reads only _rECORD_NO, so an attached
                // object keeps returning the previous key until the manager writes slot 17 back
                // through ReplaceField.
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        /// <summary>
        /// This is slot 22 in the registry and in both switches. The column is varchar2(20) and not
        /// nullable, while the property accepts null and any length, and neither validation method
        /// looks at it.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("ROOM_TYPE_CODE")]
        [Telerik.OpenAccess.DatabaseColumn("ROOM_TYPE_CODE", DbType = "varchar2(20)", Length = 20, Scale = 0F, Precision = 0, IsNullable = false, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 2)]
        public virtual string ROOM_TYPE_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_rOOM_TYPE_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_rOOM_TYPE_CODE(this, value);
            }
        }
        /// <summary>
        /// This is slot 19. The column is not nullable and the property is a plain int, so a new
        /// object holds 0 unless it is set. Unlike CFGCC_RECORD_NO, it has no reference property or
        /// ForeignKey attribute on this class.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("RG_RECORD_NO")]
        [Telerik.OpenAccess.DatabaseColumn("RG_RECORD_NO", DbType = "number(10,0)", Length = 0, Scale = 0F, Precision = 10, IsNullable = false, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 3)]
        public virtual int RG_RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_rG_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_rG_RECORD_NO(this, value);
            }
        }
        /// <summary>
        /// Slots 10 to 12 hold the three HOTEL_DESCRIPTION columns. Each is a nullable
        /// varchar2(64), read and written through GetStringField and SetStringField when the object
        /// is attached.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("HOTEL_DESCRIPTION_1")]
        [Telerik.OpenAccess.DatabaseColumn("HOTEL_DESCRIPTION_1", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 4)]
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
        [Telerik.OpenAccess.FieldAlias("HOTEL_DESCRIPTION_2")]
        [Telerik.OpenAccess.DatabaseColumn("HOTEL_DESCRIPTION_2", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 5)]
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
        [Telerik.OpenAccess.FieldAlias("HOTEL_DESCRIPTION_3")]
        [Telerik.OpenAccess.DatabaseColumn("HOTEL_DESCRIPTION_3", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 6)]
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
        /// Slots 5 to 8 hold the four CUSTOMER_DESCRIPTION columns. Their column Order runs from 7
        /// to 10, while the slots follow the alphabetical order of the backing field names, so the
        /// two numberings differ.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("CUSTOMER_DESCRIPTION_1")]
        [Telerik.OpenAccess.DatabaseColumn("CUSTOMER_DESCRIPTION_1", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 7)]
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
        [Telerik.OpenAccess.FieldAlias("CUSTOMER_DESCRIPTION_2")]
        [Telerik.OpenAccess.DatabaseColumn("CUSTOMER_DESCRIPTION_2", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 8)]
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
        [Telerik.OpenAccess.FieldAlias("CUSTOMER_DESCRIPTION_3")]
        [Telerik.OpenAccess.DatabaseColumn("CUSTOMER_DESCRIPTION_3", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 9)]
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
        [Telerik.OpenAccess.FieldAlias("CUSTOMER_DESCRIPTION_4")]
        [Telerik.OpenAccess.DatabaseColumn("CUSTOMER_DESCRIPTION_4", DbType = "varchar2(64)", Length = 64, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 10)]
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
        /// This is slot 9. Like ROOM_TYPE_CODE it is declared varchar2(20), but this column allows
        /// null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("GROUPING_CODE")]
        [Telerik.OpenAccess.DatabaseColumn("GROUPING_CODE", DbType = "varchar2(20)", Length = 20, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 11)]
        public virtual string GROUPING_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_gROUPING_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_gROUPING_CODE(this, value);
            }
        }
        /// <summary>
        /// Nullable in both the column and the type. number(5,0) holds at most 99999 rooms,
        /// although the int would accept more.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("ROOM_COUNT")]
        [Telerik.OpenAccess.DatabaseColumn("ROOM_COUNT", DbType = "number(5,0)", Length = 0, Scale = 0F, Precision = 5, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 12)]
        public virtual Nullable<int> ROOM_COUNT
        {
            get
            {
                return OpenAccessEnhancedGet_rOOM_COUNT(this);
            }
            set
            {
                OpenAccessEnhancedSet_rOOM_COUNT(this, value);
            }
        }
        /// <summary>
        /// A number(1,0) column holds a single digit from -9 to 9. Null is distinct from 0 here and
        /// in the other nullable flag columns.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("PETS_ALLOWED")]
        [Telerik.OpenAccess.DatabaseColumn("PETS_ALLOWED", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 13)]
        public virtual Nullable<short> PETS_ALLOWED
        {
            get
            {
                return OpenAccessEnhancedGet_pETS_ALLOWED(this);
            }
            set
            {
                OpenAccessEnhancedSet_pETS_ALLOWED(this, value);
            }
        }
        /// <summary>
        /// This is slot 4, a nullable number(1,0) mapped to Nullable&lt;short&gt;. Its accessors
        /// use the nullable variants of the state-manager calls, so null passes through them as
        /// null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("CHILDREN_ALLOWED")]
        [Telerik.OpenAccess.DatabaseColumn("CHILDREN_ALLOWED", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 14)]
        public virtual Nullable<short> CHILDREN_ALLOWED
        {
            get
            {
                return OpenAccessEnhancedGet_cHILDREN_ALLOWED(this);
            }
            set
            {
                OpenAccessEnhancedSet_cHILDREN_ALLOWED(this, value);
            }
        }
        /// <summary>
        /// This is slot 24, with the same shape as PETS_ALLOWED and CHILDREN_ALLOWED: nullable, one
        /// digit, and held as a short.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("SMOKING_ALLOWED")]
        [Telerik.OpenAccess.DatabaseColumn("SMOKING_ALLOWED", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 15)]
        public virtual Nullable<short> SMOKING_ALLOWED
        {
            get
            {
                return OpenAccessEnhancedGet_sMOKING_ALLOWED(this);
            }
            set
            {
                OpenAccessEnhancedSet_sMOKING_ALLOWED(this, value);
            }
        }
        /// <summary>
        /// number(3,0) limits the count to 999, although short would accept up to 32767.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("MAXIMUM_PERSONS")]
        [Telerik.OpenAccess.DatabaseColumn("MAXIMUM_PERSONS", DbType = "number(3,0)", Length = 0, Scale = 0F, Precision = 3, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 16)]
        public virtual Nullable<short> MAXIMUM_PERSONS
        {
            get
            {
                return OpenAccessEnhancedGet_mAXIMUM_PERSONS(this);
            }
            set
            {
                OpenAccessEnhancedSet_mAXIMUM_PERSONS(this, value);
            }
        }
        /// <summary>
        /// This is slot 13 and the longest string column, at varchar2(255). The value is stored and
        /// returned as given, with no path handling in this class.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("IMAGE_PATH")]
        [Telerik.OpenAccess.DatabaseColumn("IMAGE_PATH", DbType = "varchar2(255)", Length = 255, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 17)]
        public virtual string IMAGE_PATH
        {
            get
            {
                return OpenAccessEnhancedGet_iMAGE_PATH(this);
            }
            set
            {
                OpenAccessEnhancedSet_iMAGE_PATH(this, value);
            }
        }
        /// <summary>
        /// The date and the time are kept in two separate date columns.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("UPDATE_DATE")]
        [Telerik.OpenAccess.DatabaseColumn("UPDATE_DATE", DbType = "date", Length = 0, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 18)]
        public virtual Nullable<System.DateTime> UPDATE_DATE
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
        /// <summary>
        /// This is slot 27. Both UPDATE_DATE and UPDATE_TIME are DateTime? and are read through
        /// GetNullableField&lt;System.DateTime&gt;, so each property carries a full DateTime value.
        /// Nothing in this class combines the two.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("UPDATE_TIME")]
        [Telerik.OpenAccess.DatabaseColumn("UPDATE_TIME", DbType = "date", Length = 0, Scale = 0F, Precision = 0, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 19)]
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
        /// This is slot 25, a nullable number(10,0) of the same width as the key. Nothing in this
        /// class assigns it; it changes only through its setter or a manager write.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("UPDATE_BY")]
        [Telerik.OpenAccess.DatabaseColumn("UPDATE_BY", DbType = "number(10,0)", Length = 0, Scale = 0F, Precision = 10, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 20)]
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
        /// This is slot 0, the first entry in the registry because _aLLOW_OVERBOOKING sorts first,
        /// although its column Order is 21.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("ALLOW_OVERBOOKING")]
        [Telerik.OpenAccess.DatabaseColumn("ALLOW_OVERBOOKING", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 21)]
        public virtual Nullable<short> ALLOW_OVERBOOKING
        {
            get
            {
                return OpenAccessEnhancedGet_aLLOW_OVERBOOKING(this);
            }
            set
            {
                OpenAccessEnhancedSet_aLLOW_OVERBOOKING(this, value);
            }
        }
        /// <summary>
        /// number(2,0) limits the sort order to 99.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("ROOM_TYPE_SORT_ORDER")]
        [Telerik.OpenAccess.DatabaseColumn("ROOM_TYPE_SORT_ORDER", DbType = "number(2,0)", Length = 0, Scale = 0F, Precision = 2, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 22)]
        public virtual Nullable<short> ROOM_TYPE_SORT_ORDER
        {
            get
            {
                return OpenAccessEnhancedGet_rOOM_TYPE_SORT_ORDER(this);
            }
            set
            {
                OpenAccessEnhancedSet_rOOM_TYPE_SORT_ORDER(this, value);
            }
        }
        /// <summary>
        /// Unlike the other flag columns, this one is not nullable. A new object therefore carries
        /// the short default of 0 unless it is set.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("ALLOW_WAITING_LIST")]
        [Telerik.OpenAccess.DatabaseColumn("ALLOW_WAITING_LIST", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = false, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 23)]
        public virtual short ALLOW_WAITING_LIST
        {
            get
            {
                return OpenAccessEnhancedGet_aLLOW_WAITING_LIST(this);
            }
            set
            {
                OpenAccessEnhancedSet_aLLOW_WAITING_LIST(this, value);
            }
        }
        /// <summary>
        /// Not nullable, so a new object defaults to 0. It shares its column with the
        /// CFG_CREDIT_CARD reference below.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("CFGCC_RECORD_NO")]
        [Telerik.OpenAccess.DatabaseColumn("CFGCC_RECORD_NO", DbType = "number(10,0)", Length = 0, Scale = 0F, Precision = 10, IsNullable = false, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 24)]
        public virtual int CFGCC_RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_cFGCC_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_cFGCC_RECORD_NO(this, value);
            }
        }
        /// <summary>
        /// Not nullable, one digit, and 0 by default on a new object.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("RENTAL_TYPE")]
        [Telerik.OpenAccess.DatabaseColumn("RENTAL_TYPE", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = false, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 25)]
        public virtual short RENTAL_TYPE
        {
            get
            {
                return OpenAccessEnhancedGet_rENTAL_TYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_rENTAL_TYPE(this, value);
            }
        }
        /// <summary>
        /// This is slot 14, a nullable one-digit flag like the other number(1,0) columns.
        /// ALLOW_WAITING_LIST and RENTAL_TYPE are the exceptions, because they are not nullable.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("IS_VIRTUAL")]
        [Telerik.OpenAccess.DatabaseColumn("IS_VIRTUAL", DbType = "number(1,0)", Length = 0, Scale = 0F, Precision = 1, IsNullable = true, IsPrimaryKey = false, IsForeignKey = false, IsUnique = false, IsAutoIncremented = false, Order = 26)]
        public virtual Nullable<short> IS_VIRTUAL
        {
            get
            {
                return OpenAccessEnhancedGet_iS_VIRTUAL(this);
            }
            set
            {
                OpenAccessEnhancedSet_iS_VIRTUAL(this, value);
            }
        }
        /// <summary>
        /// This maps the same CFGCC_RECORD_NO column as the int property above. The foreign key
        /// points at CFG_CREDIT_CARD.RECORD_NO, and both sides are a single int.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("CFG_CREDIT_CARD")]
        [Telerik.OpenAccess.DatabaseColumn("CFGCC_RECORD_NO")]
        [Telerik.OpenAccess.ForeignKey(typeof(CFG_CREDIT_CARD), typeof(Belsatra.CFGINT), new string[] {
        "RECORD_NO"}, new System.Type[] {
        typeof(int)}, new string[] {
        "RECORD_NO"}, new System.Type[] {
        typeof(int)}, "FK_ROOM_TY_FK_ROOM_T_CFG_CC_8" +
            "", true)]
        public virtual CFG_CREDIT_CARD CFG_CREDIT_CARD
        {
            get
            {
                return OpenAccessEnhancedGet_cFG_CREDIT_CARD(this);
            }
            set
            {
                OpenAccessEnhancedSet_cFG_CREDIT_CARD(this, value);
            }
        }
        /// <summary>
        /// This is a one-to-many list matched by this RECORD_NO against
        /// ROOMS_TYPES_AMENITy.RTY_RECORD_NO. It is not parent-child, so the ORM does not treat the
        /// amenities as owned by this room type.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("ROOMS_TYPES_AMENITies")]
        [Telerik.OpenAccess.Association(SrcFields = new string[] {
        "RECORD_NO"}, SrcFieldTypes = new System.Type[] {
        typeof(int)}, DestFields = new string[] {
        "RTY_RECORD_NO"}, DestFieldTypes = new System.Type[] {
        typeof(int)}, SrcCollectionTypes = new string[] {
        "List"}, SrcCollectionSpec = new System.Type[] {
        typeof(object)}, IsParentChild = false)]
        public virtual IList<ROOMS_TYPES_AMENITy> ROOMS_TYPES_AMENITies
        {
            get
            {
                // The property has no setter. The list is replaced only through the public static
                // setter or ReplaceField case 20, and this getter only hands out the list
                // currently held or supplied by the manager.
                return OpenAccessEnhancedGet_rOOMS_TYPES_AMENITies(this);
            }
        }
        /// <summary>
        /// At 0, every slot number equals its own index. A derived persistent type would shift its
        /// own slots by this count.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedInheritedFieldCount")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        /// <summary>
        /// This is excluded from serialization. A deserialized copy starts detached, with all
        /// accessors using the backing fields.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedStateManager")]
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// This is excluded from serialization too, so a deserialized copy has 0 flags and bypasses
        /// the state manager on reads and writes.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedFlags")]
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// The backing fields below follow the same alphabetical order as fieldInfos, one per slot,
        /// 28 in all. This one is slot 0 and starts null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_aLLOW_OVERBOOKING")]
        private Nullable<short> _aLLOW_OVERBOOKING;
        /// <summary>
        /// This is slot 1. As a plain short it starts at 0 and can never hold null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_aLLOW_WAITING_LIST")]
        private short _aLLOW_WAITING_LIST;
        /// <summary>
        /// This is slot 2. It carries the same column value as the reference in slot 3, but it is
        /// kept as a separate field and is not updated when the reference changes.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_cFGCC_RECORD_NO")]
        private int _cFGCC_RECORD_NO;
        /// <summary>
        /// This is slot 3 and starts null. When a manager is attached, the getter asks the manager
        /// for the reference whenever this slot is unloaded, even if this field already holds an
        /// object.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_cFG_CREDIT_CARD")]
        private CFG_CREDIT_CARD _cFG_CREDIT_CARD;
        /// <summary>
        /// This is slot 4. A nullable short, it starts null, which is distinct from an explicit 0.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_cHILDREN_ALLOWED")]
        private Nullable<short> _cHILDREN_ALLOWED;
        /// <summary>
        /// This is slot 5, the first of the four customer description strings that sit in slots 5
        /// to 8.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_cUSTOMER_DESCRIPTION_1")]
        private string _cUSTOMER_DESCRIPTION_1;
        [Telerik.OpenAccess.FieldAlias("_cUSTOMER_DESCRIPTION_2")]
        private string _cUSTOMER_DESCRIPTION_2;
        [Telerik.OpenAccess.FieldAlias("_cUSTOMER_DESCRIPTION_3")]
        private string _cUSTOMER_DESCRIPTION_3;
        [Telerik.OpenAccess.FieldAlias("_cUSTOMER_DESCRIPTION_4")]
        private string _cUSTOMER_DESCRIPTION_4;
        [Telerik.OpenAccess.FieldAlias("_gROUPING_CODE")]
        private string _gROUPING_CODE;
        /// <summary>
        /// This is slot 10, the first of the three hotel description strings in slots 10 to 12.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_hOTEL_DESCRIPTION_1")]
        private string _hOTEL_DESCRIPTION_1;
        [Telerik.OpenAccess.FieldAlias("_hOTEL_DESCRIPTION_2")]
        private string _hOTEL_DESCRIPTION_2;
        [Telerik.OpenAccess.FieldAlias("_hOTEL_DESCRIPTION_3")]
        private string _hOTEL_DESCRIPTION_3;
        [Telerik.OpenAccess.FieldAlias("_iMAGE_PATH")]
        private string _iMAGE_PATH;
        /// <summary>
        /// This is slot 14. Like the other nullable short flags, it starts null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_iS_VIRTUAL")]
        private Nullable<short> _iS_VIRTUAL;
        [Telerik.OpenAccess.FieldAlias("_mAXIMUM_PERSONS")]
        private Nullable<short> _mAXIMUM_PERSONS;
        [Telerik.OpenAccess.FieldAlias("_pETS_ALLOWED")]
        private Nullable<short> _pETS_ALLOWED;
        /// <summary>
        /// This is slot 17, the key. It starts at 0, which is the value ValidateInsert treats as
        /// insertable.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_rECORD_NO")]
        private int _rECORD_NO;
        /// <summary>
        /// This is slot 18, a plain short that starts at 0.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_rENTAL_TYPE")]
        private short _rENTAL_TYPE;
        /// <summary>
        /// This is slot 19, a plain int that starts at 0.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_rG_RECORD_NO")]
        private int _rG_RECORD_NO;
        /// <summary>
        /// The field starts as an empty list, so a detached new room type returns an empty
        /// collection rather than null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_rOOMS_TYPES_AMENITies")]
        private IList<ROOMS_TYPES_AMENITy> _rOOMS_TYPES_AMENITies = new List<ROOMS_TYPES_AMENITy>();
        /// <summary>
        /// This is slot 21. It comes after the amenities list because ordinal sorting puts _rOOMS
        /// before _rOOM_, and the slot numbers keep that order.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_rOOM_COUNT")]
        private Nullable<int> _rOOM_COUNT;
        [Telerik.OpenAccess.FieldAlias("_rOOM_TYPE_CODE")]
        private string _rOOM_TYPE_CODE;
        [Telerik.OpenAccess.FieldAlias("_rOOM_TYPE_SORT_ORDER")]
        private Nullable<short> _rOOM_TYPE_SORT_ORDER;
        [Telerik.OpenAccess.FieldAlias("_sMOKING_ALLOWED")]
        private Nullable<short> _sMOKING_ALLOWED;
        [Telerik.OpenAccess.FieldAlias("_uPDATE_BY")]
        private Nullable<int> _uPDATE_BY;
        /// <summary>
        /// Slots 26 and 27 are the last two backing fields and the only DateTime ones.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("_uPDATE_DATE")]
        private Nullable<DateTime> _uPDATE_DATE;
        [Telerik.OpenAccess.FieldAlias("_uPDATE_TIME")]
        private Nullable<DateTime> _uPDATE_TIME;
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedIsPersistent")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached object reports false here and in the other state queries below, and null
            // for its manager and object id.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        /// <summary>
        /// The call is forwarded with this instance as the only argument. No slot number is
        /// involved, so the answer covers the whole object.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedIsTransactional")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        /// <summary>
        /// IsNew is decided by the manager, not by RECORD_NO. A key of 0, which ValidateInsert
        /// treats as insertable, has no bearing on the answer here.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedIsNew")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// Dirty state is asked by field name rather than by slot number, and the name goes to the
        /// manager unchanged.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedIsDirty")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(System.String fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedIsDeleted")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedMakeDirty")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(System.String fieldName)
        {
            // A detached object has no change tracking, so marking a field dirty does nothing.
            if (OpenAccessEnhancedStateManager == null)
                return;
            // The name is passed on as given. Nothing here maps it to a slot or checks it against
            // the 28 field names.
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// This returns null when the object is detached, so callers must check the result before
        /// using it.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGetPersistenceManager")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// The id comes from the manager. NewObjectIdInstance, by contrast, builds one from
        /// _rECORD_NO without asking the manager.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGetObjectId")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_aLLOW_OVERBOOKING")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_aLLOW_OVERBOOKING(ROOM_TYPE owner)
        {
            // Reads go to the state manager only when the flags are positive, a manager is
            // attached and the slot is not yet loaded. In every other case the backing field is
            // returned as is. A detached object, such as one built with new and not yet added to a
            // context, therefore reads plain fields.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With no inherited slots this is 0 + 0 = 0, the fieldInfos index of
                    // _aLLOW_OVERBOOKING. The later accessors use the same form with their own
                    // base numbers.
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded slot lets the state manager supply the value, which may load it
                    // from the database. The current backing value is passed along as the
                    // fallback.
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._aLLOW_OVERBOOKING);
                }
            }
            return owner._aLLOW_OVERBOOKING;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_aLLOW_OVERBOOKING")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aLLOW_OVERBOOKING(ROOM_TYPE owner, System.Nullable<short> value)
        {
            // Writes go through the state manager whenever the flags are non-zero and a manager is
            // attached, so it can record the old and new values for change tracking. The return
            // that follows means the backing field is not assigned here in that case. The manager
            // is then expected to push the value back through ReplaceField.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aLLOW_OVERBOOKING, value);
                    return;
                }
            }
            // This line is reached when the object is detached, or when it is attached but its
            // flags are 0. For example, setting 1 on a fresh object lands here, because the
            // constructor attaches no manager and leaves the flags at 0.
            owner._aLLOW_OVERBOOKING = value;
        }
        /// <summary>
        /// This is slot 1. ALLOW_WAITING_LIST is a plain short, so the manager path uses
        /// GetField&lt;short&gt; instead of the nullable variant used for slot 0.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_aLLOW_WAITING_LIST")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_aLLOW_WAITING_LIST(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetField<short>(owner, fieldNo, owner._aLLOW_WAITING_LIST);
                }
            }
            // On a fresh object this returns 0, the short default, because neither a manager nor
            // flags are present.
            return owner._aLLOW_WAITING_LIST;
        }
        /// <summary>
        /// This is the slot 1 setter. It does not call IsLoaded, so the old value passed to
        /// SetField&lt;short&gt; is whatever _aLLOW_WAITING_LIST holds, whether or not the slot was
        /// loaded. With flags 0, the assignment below runs even if a manager is attached.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_aLLOW_WAITING_LIST")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aLLOW_WAITING_LIST(ROOM_TYPE owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aLLOW_WAITING_LIST, value);
                    return;
                }
            }
            owner._aLLOW_WAITING_LIST = value;
        }
        /// <summary>
        /// This is slot 2, read with GetField&lt;int&gt;. It is the scalar half of the credit-card
        /// foreign key, and reading it never touches the CFG_CREDIT_CARD reference in slot 3.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cFGCC_RECORD_NO")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cFGCC_RECORD_NO(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetField<int>(owner, fieldNo, owner._cFGCC_RECORD_NO);
                }
            }
            return owner._cFGCC_RECORD_NO;
        }
        /// <summary>
        /// Setting slot 2 changes only _cFGCC_RECORD_NO or its manager record. The reference in
        /// slot 3 is not updated here, and the reference setter likewise leaves this slot alone.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cFGCC_RECORD_NO")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cFGCC_RECORD_NO(ROOM_TYPE owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._cFGCC_RECORD_NO, value);
                    return;
                }
            }
            owner._cFGCC_RECORD_NO = value;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cFG_CREDIT_CARD")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static CFG_CREDIT_CARD OpenAccessEnhancedGet_cFG_CREDIT_CARD(ROOM_TYPE owner)
        {
            // Object-valued slots skip the flags check. A lazily loaded reference is resolved by
            // the state manager whenever one is attached and the slot is unloaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNo))
                    return (CFG_CREDIT_CARD)sm.GetObjectField(owner, fieldNo, owner._cFG_CREDIT_CARD);
            }
            return owner._cFG_CREDIT_CARD;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cFG_CREDIT_CARD")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cFG_CREDIT_CARD(ROOM_TYPE owner, CFG_CREDIT_CARD value)
        {
            // Assigning the reference goes through the state manager whenever one is attached,
            // regardless of flags. CFGCC_RECORD_NO (slot 2) maps the same column, so the scalar id
            // and this reference describe one foreign key.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._cFG_CREDIT_CARD, value);
                return;
            }
            // This is the detached assignment of the reference. CFGCC_RECORD_NO keeps its previous
            // value.
            owner._cFG_CREDIT_CARD = value;
        }
        /// <summary>
        /// This is slot 4, a nullable short read through GetNullableField&lt;short&gt;. A null
        /// backing value is returned as null, not 0.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cHILDREN_ALLOWED")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_cHILDREN_ALLOWED(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._cHILDREN_ALLOWED);
                }
            }
            return owner._cHILDREN_ALLOWED;
        }
        /// <summary>
        /// This is the slot 4 setter. SetNullableField&lt;short&gt; carries null as well as
        /// numbers, so clearing CHILDREN_ALLOWED on an attached object goes to the manager like any
        /// other value.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cHILDREN_ALLOWED")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cHILDREN_ALLOWED(ROOM_TYPE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._cHILDREN_ALLOWED, value);
                    return;
                }
            }
            owner._cHILDREN_ALLOWED = value;
        }
        /// <summary>
        /// This is slot 5, the first of the four string slots 5 to 8 that use GetStringField. The
        /// fallback handed to the manager is the current backing string, which may be null.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_1(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._cUSTOMER_DESCRIPTION_1);
                }
            }
            return owner._cUSTOMER_DESCRIPTION_1;
        }
        /// <summary>
        /// This is the slot 5 setter, using SetStringField. The value is neither trimmed nor
        /// checked against the varchar2(64) column length.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_1(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_1, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_1 = value;
        }
        /// <summary>
        /// This is slot 6. It has the same shape as slot 5; only the index and the backing field
        /// differ.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_2(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._cUSTOMER_DESCRIPTION_2);
                }
            }
            return owner._cUSTOMER_DESCRIPTION_2;
        }
        /// <summary>
        /// This is the slot 6 setter. The index 6 is written inline as 6 +
        /// OpenAccessEnhancedInheritedFieldCount rather than held in a local as in the getter, and
        /// the two must stay equal.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_2(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_2, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_2 = value;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_3(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._cUSTOMER_DESCRIPTION_3);
                }
            }
            return owner._cUSTOMER_DESCRIPTION_3;
        }
        /// <summary>
        /// This is the slot 7 setter. The backing value passed to SetStringField is read before the
        /// new value is stored anywhere.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_3(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_3, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_3 = value;
        }
        /// <summary>
        /// This is slot 8, the last customer description. The next slot, 9, is GROUPING_CODE.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMER_DESCRIPTION_4(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._cUSTOMER_DESCRIPTION_4);
                }
            }
            return owner._cUSTOMER_DESCRIPTION_4;
        }
        /// <summary>
        /// This is the slot 8 setter, the last of the customer description setters.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMER_DESCRIPTION_4(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cUSTOMER_DESCRIPTION_4, value);
                    return;
                }
            }
            owner._cUSTOMER_DESCRIPTION_4 = value;
        }
        /// <summary>
        /// This is the slot 9 getter, string-valued and backed by a nullable column.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_gROUPING_CODE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_gROUPING_CODE(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._gROUPING_CODE);
                }
            }
            return owner._gROUPING_CODE;
        }
        /// <summary>
        /// This is the slot 9 setter. The value is not checked against the 20-character column.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_gROUPING_CODE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gROUPING_CODE(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._gROUPING_CODE, value);
                    return;
                }
            }
            owner._gROUPING_CODE = value;
        }
        /// <summary>
        /// Slots 10, 11 and 12 hold the three hotel descriptions in name order, matching
        /// fieldInfos[10] through fieldInfos[12] and cases 10 to 12 in both switches.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_1(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_DESCRIPTION_1);
                }
            }
            return owner._hOTEL_DESCRIPTION_1;
        }
        /// <summary>
        /// The setters for slots 10 to 12 follow the same string path as the customer descriptions,
        /// each with its own index.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_1(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_1, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_1 = value;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_2(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_DESCRIPTION_2);
                }
            }
            return owner._hOTEL_DESCRIPTION_2;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_2(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_2, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_2 = value;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hOTEL_DESCRIPTION_3(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._hOTEL_DESCRIPTION_3);
                }
            }
            return owner._hOTEL_DESCRIPTION_3;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hOTEL_DESCRIPTION_3(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._hOTEL_DESCRIPTION_3, value);
                    return;
                }
            }
            owner._hOTEL_DESCRIPTION_3 = value;
        }
        /// <summary>
        /// This is slot 13. The string is returned exactly as held or as supplied by the manager.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_iMAGE_PATH")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iMAGE_PATH(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._iMAGE_PATH);
                }
            }
            return owner._iMAGE_PATH;
        }
        /// <summary>
        /// This is the slot 13 setter. No path normalisation or length check happens before the
        /// value is stored.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_iMAGE_PATH")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iMAGE_PATH(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._iMAGE_PATH, value);
                    return;
                }
            }
            owner._iMAGE_PATH = value;
        }
        /// <summary>
        /// This is slot 14, a nullable short read through GetNullableField&lt;short&gt;.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_iS_VIRTUAL")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_iS_VIRTUAL(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._iS_VIRTUAL);
                }
            }
            return owner._iS_VIRTUAL;
        }
        /// <summary>
        /// This is the slot 14 setter. Any short is accepted here, for example 10, although the
        /// number(1,0) column holds one digit.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_iS_VIRTUAL")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iS_VIRTUAL(ROOM_TYPE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._iS_VIRTUAL, value);
                    return;
                }
            }
            owner._iS_VIRTUAL = value;
        }
        /// <summary>
        /// This is slot 15, another nullable short slot. Nothing in the accessor limits the range.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_mAXIMUM_PERSONS")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_mAXIMUM_PERSONS(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._mAXIMUM_PERSONS);
                }
            }
            return owner._mAXIMUM_PERSONS;
        }
        /// <summary>
        /// This is the slot 15 setter. Like every scalar setter except the key setter, it goes to
        /// the manager only when the flags are non-zero.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_mAXIMUM_PERSONS")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mAXIMUM_PERSONS(ROOM_TYPE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._mAXIMUM_PERSONS, value);
                    return;
                }
            }
            owner._mAXIMUM_PERSONS = value;
        }
        /// <summary>
        /// This is slot 16, the last slot before the key.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_pETS_ALLOWED")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_pETS_ALLOWED(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._pETS_ALLOWED);
                }
            }
            return owner._pETS_ALLOWED;
        }
        /// <summary>
        /// This is the slot 16 setter. The values 0, 1 and null are each stored as given.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_pETS_ALLOWED")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pETS_ALLOWED(ROOM_TYPE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._pETS_ALLOWED, value);
                    return;
                }
            }
            owner._pETS_ALLOWED = value;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rECORD_NO")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rECORD_NO(ROOM_TYPE owner)
        {
            // The key is always read from the backing field and never routed through the state
            // manager. A key set by CopyKeyFieldsFromObjectId or by the setter is therefore
            // visible at once, even before any other field is loaded.
            return owner._rECORD_NO;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rECORD_NO")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rECORD_NO(ROOM_TYPE owner, int value)
        {
            // Unlike the other scalar setters, this one does not check OpenAccessEnhancedFlags.
            // Whenever a state manager is attached it receives every key change, and the backing
            // field is written directly only when the object is detached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 17 matches fieldInfos[17] and case 17 in both switches.
                sm.SetField<int>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._rECORD_NO, value);
                return;
            }
            // This is the detached key write. Together with ReplaceField case 17 and
            // CopyKeyFieldsFromObjectId, it is one of only three places that assign _rECORD_NO.
            owner._rECORD_NO = value;
        }
        /// <summary>
        /// This is slot 18, directly after the key. RENTAL_TYPE is a plain short like
        /// ALLOW_WAITING_LIST, so both use GetField&lt;short&gt;, and a fresh object reads 0.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rENTAL_TYPE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_rENTAL_TYPE(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetField<short>(owner, fieldNo, owner._rENTAL_TYPE);
                }
            }
            return owner._rENTAL_TYPE;
        }
        /// <summary>
        /// Unlike the key setter at slot 17, this one keeps the flags check, so an attached object
        /// with flags 0 writes straight into _rENTAL_TYPE.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rENTAL_TYPE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rENTAL_TYPE(ROOM_TYPE owner, short value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<short>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._rENTAL_TYPE, value);
                    return;
                }
            }
            owner._rENTAL_TYPE = value;
        }
        /// <summary>
        /// This is slot 19, read with GetField&lt;int&gt;. The value is a plain number here, and no
        /// reference object is resolved from it.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rG_RECORD_NO")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rG_RECORD_NO(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetField<int>(owner, fieldNo, owner._rG_RECORD_NO);
                }
            }
            return owner._rG_RECORD_NO;
        }
        /// <summary>
        /// This is the slot 19 setter. With flags 0 or no manager, the field is written directly;
        /// for example, setting 3 on a fresh object makes the getter return 3 at once.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rG_RECORD_NO")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rG_RECORD_NO(ROOM_TYPE owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._rG_RECORD_NO, value);
                    return;
                }
            }
            owner._rG_RECORD_NO = value;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rOOMS_TYPES_AMENITies")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ROOMS_TYPES_AMENITy> OpenAccessEnhancedGet_rOOMS_TYPES_AMENITies(ROOM_TYPE owner)
        {
            // Like the credit card reference, the collection ignores the flags and asks the state
            // manager whenever one is attached and the slot is unloaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNo = 20 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNo))
                    return (System.Collections.Generic.IList<ROOMS_TYPES_AMENITy>)sm.GetObjectField(owner, fieldNo, owner._rOOMS_TYPES_AMENITies);
            }
            return owner._rOOMS_TYPES_AMENITies;
        }
        /// <summary>
        /// Replacing the list on an attached object passes both the old list and the new one to
        /// SetObjectField and then returns. _rOOMS_TYPES_AMENITies therefore still holds the old
        /// list until the manager writes slot 20 back.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rOOMS_TYPES_AMENITies")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOMS_TYPES_AMENITies(ROOM_TYPE owner, System.Collections.Generic.IList<ROOMS_TYPES_AMENITy> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._rOOMS_TYPES_AMENITies, value);
                return;
            }
            // When the object is detached, the new list, which may be null, replaces the empty
            // list from the initializer. A later getter can then return null.
            owner._rOOMS_TYPES_AMENITies = value;
        }
        /// <summary>
        /// This is slot 21. Together with UPDATE_BY, it is one of only two Nullable&lt;int&gt;
        /// slots, and both are read with GetNullableField&lt;int&gt;.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rOOM_COUNT")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_rOOM_COUNT(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<int>(owner, fieldNo, owner._rOOM_COUNT);
                }
            }
            return owner._rOOM_COUNT;
        }
        /// <summary>
        /// This is the slot 21 setter, using SetNullableField&lt;int&gt; with the current backing
        /// value as the old value.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rOOM_COUNT")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_COUNT(ROOM_TYPE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_COUNT, value);
                    return;
                }
            }
            owner._rOOM_COUNT = value;
        }
        /// <summary>
        /// This is slot 22, on the string path. A detached new object returns null here even though
        /// the column is not nullable.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rOOM_TYPE_CODE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rOOM_TYPE_CODE(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetStringField(owner, fieldNo, owner._rOOM_TYPE_CODE);
                }
            }
            return owner._rOOM_TYPE_CODE;
        }
        /// <summary>
        /// This is the slot 22 setter. It accepts null and strings of any length.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rOOM_TYPE_CODE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_TYPE_CODE(ROOM_TYPE owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_TYPE_CODE, value);
                    return;
                }
            }
            owner._rOOM_TYPE_CODE = value;
        }
        /// <summary>
        /// This is slot 23, read through GetNullableField&lt;short&gt; like the other one-digit to
        /// three-digit columns.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_rOOM_TYPE_SORT_ORDER")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_rOOM_TYPE_SORT_ORDER(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 23 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._rOOM_TYPE_SORT_ORDER);
                }
            }
            return owner._rOOM_TYPE_SORT_ORDER;
        }
        /// <summary>
        /// This is the slot 23 setter. It follows the same flags rule as the other nullable short
        /// slots.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_rOOM_TYPE_SORT_ORDER")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rOOM_TYPE_SORT_ORDER(ROOM_TYPE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._rOOM_TYPE_SORT_ORDER, value);
                    return;
                }
            }
            owner._rOOM_TYPE_SORT_ORDER = value;
        }
        /// <summary>
        /// This is slot 24, a nullable short. It follows the same pattern as slots 0, 4, 14, 15, 16
        /// and 23.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_sMOKING_ALLOWED")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<short> OpenAccessEnhancedGet_sMOKING_ALLOWED(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<short>(owner, fieldNo, owner._sMOKING_ALLOWED);
                }
            }
            return owner._sMOKING_ALLOWED;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_sMOKING_ALLOWED")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sMOKING_ALLOWED(ROOM_TYPE owner, System.Nullable<short> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<short>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._sMOKING_ALLOWED, value);
                    return;
                }
            }
            owner._sMOKING_ALLOWED = value;
        }
        /// <summary>
        /// This is slot 25, a Nullable&lt;int&gt; read through GetNullableField&lt;int&gt;.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_uPDATE_BY")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_uPDATE_BY(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 25 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<int>(owner, fieldNo, owner._uPDATE_BY);
                }
            }
            return owner._uPDATE_BY;
        }
        /// <summary>
        /// This is the slot 25 setter. Nothing in the class fills UPDATE_BY when other slots
        /// change.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_uPDATE_BY")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_BY(ROOM_TYPE owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_BY, value);
                    return;
                }
            }
            owner._uPDATE_BY = value;
        }
        /// <summary>
        /// Slots 26 and 27 are the only DateTime slots, and both use
        /// GetNullableField&lt;System.DateTime&gt;. Nothing here strips or merges the date and time
        /// parts.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_uPDATE_DATE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_DATE(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<System.DateTime>(owner, fieldNo, owner._uPDATE_DATE);
                }
            }
            return owner._uPDATE_DATE;
        }
        /// <summary>
        /// The setters for slots 26 and 27 store the DateTime as passed, including its time of day
        /// and its Kind.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_uPDATE_DATE")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_DATE(ROOM_TYPE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_DATE, value);
                    return;
                }
            }
            owner._uPDATE_DATE = value;
        }
        /// <summary>
        /// This is slot 27, the last own slot. Its index is one below the 28 registered.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGet_uPDATE_TIME")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_uPDATE_TIME(ROOM_TYPE owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 27 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                        return sm.GetNullableField<System.DateTime>(owner, fieldNo, owner._uPDATE_TIME);
                }
            }
            return owner._uPDATE_TIME;
        }
        /// <summary>
        /// This is the last setter. Its index, 27 + 0, is the highest slot number that ReplaceField
        /// and ProvideField accept.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSet_uPDATE_TIME")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uPDATE_TIME(ROOM_TYPE owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<System.DateTime>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._uPDATE_TIME, value);
                    return;
                }
            }
            owner._uPDATE_TIME = value;
        }
        /// <summary>
        /// Both NewInstance overloads call this first. On a brand-new instance the manager is null,
        /// so the else branch stores the given manager directly.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedReplaceStateManager")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // When a manager is already attached, the current one decides the replacement through
            // ReplacingStateManager instead of being overwritten. Only a detached object takes the
            // new manager directly.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedReplaceField")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The slot number is offset by the inherited field count before the switch, so case 0
            // is always this class's first own field. With the count at 0, slot 17 maps straight
            // to case 17, which is RECORD_NO. Each case index must match the index used in the
            // matching getter, setter, ProvideField case and fieldInfos entry. Otherwise the state
            // manager writes a loaded value into the wrong member.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case relies on a state manager being attached.
                    // OpenAccessEnhancedStateManager is not null-checked, so a call on a detached
                    // object throws NullReferenceException.
                    this._aLLOW_OVERBOOKING = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                // A non-nullable short slot uses ReplacingField<short>, and the cast matches the
                // field type. The nullable slots use ReplacingNullableField instead.
                case 1:
                    this._aLLOW_WAITING_LIST = (short)this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    break;
                case 2:
                    this._cFGCC_RECORD_NO = (int)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // The object returned for the reference is cast to CFG_CREDIT_CARD. An object of
                // another type throws InvalidCastException, while null is stored as null.
                case 3:
                    this._cFG_CREDIT_CARD = (CFG_CREDIT_CARD)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this._cHILDREN_ALLOWED = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                // Strings come back through ReplacingStringField, which is used by cases 5 to 13
                // and 22.
                case 5:
                    this._cUSTOMER_DESCRIPTION_1 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this._cUSTOMER_DESCRIPTION_2 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._cUSTOMER_DESCRIPTION_3 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._cUSTOMER_DESCRIPTION_4 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    this._gROUPING_CODE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    this._hOTEL_DESCRIPTION_1 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    this._hOTEL_DESCRIPTION_2 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    this._hOTEL_DESCRIPTION_3 = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    this._iMAGE_PATH = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    this._iS_VIRTUAL = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 15:
                    this._mAXIMUM_PERSONS = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 16:
                    this._pETS_ALLOWED = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                // This is the key slot. A manager-routed write from the key setter, or a load,
                // reaches _rECORD_NO through this case, and the key getter then reads it from
                // there.
                case 17:
                    this._rECORD_NO = (int)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 18:
                    this._rENTAL_TYPE = (short)this.OpenAccessEnhancedStateManager.ReplacingField<short>(this, fieldNumber);
                    break;
                case 19:
                    this._rG_RECORD_NO = (int)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // The whole list reference is replaced. The empty list from the field initializer,
                // or any list handed out earlier by the getter, is no longer the one held here.
                case 20:
                    this._rOOMS_TYPES_AMENITies = (System.Collections.Generic.IList<ROOMS_TYPES_AMENITy>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 21:
                    this._rOOM_COUNT = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 22:
                    this._rOOM_TYPE_CODE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 23:
                    this._rOOM_TYPE_SORT_ORDER = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 24:
                    this._sMOKING_ALLOWED = (System.Nullable<short>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
                    break;
                case 25:
                    this._uPDATE_BY = (System.Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                // Both DateTime slots, 26 and 27, use ReplacingNullableField<System.DateTime>.
                case 26:
                    this._uPDATE_DATE = (System.Nullable<DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 27:
                    this._uPDATE_TIME = (System.Nullable<DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                // Any slot outside 0 to 27 after the offset throws. This covers a negative number
                // and slot 28 alike.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// This is the mirror of ReplaceField. Each case hands the backing field straight to the
        /// manager without going through the getter, so providing a slot never triggers a load of
        /// that slot. Like ReplaceField, it needs an attached manager.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedProvideField")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._aLLOW_OVERBOOKING);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._aLLOW_WAITING_LIST);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._cFGCC_RECORD_NO);
                    break;
                // The reference, and the collection in case 20, go out through ProvidedObjectField
                // rather than a typed scalar call.
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._cFG_CREDIT_CARD);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._cHILDREN_ALLOWED);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_1);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_2);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_3);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cUSTOMER_DESCRIPTION_4);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._gROUPING_CODE);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_1);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_2);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._hOTEL_DESCRIPTION_3);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iMAGE_PATH);
                    break;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._iS_VIRTUAL);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._mAXIMUM_PERSONS);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._pETS_ALLOWED);
                    break;
                // The key is provided from _rECORD_NO, the same field that the key getter and
                // NewObjectIdInstance read.
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rECORD_NO);
                    break;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._rENTAL_TYPE);
                    break;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rG_RECORD_NO);
                    break;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._rOOMS_TYPES_AMENITies);
                    break;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rOOM_COUNT);
                    break;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rOOM_TYPE_CODE);
                    break;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._rOOM_TYPE_SORT_ORDER);
                    break;
                case 24:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._sMOKING_ALLOWED);
                    break;
                case 25:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._uPDATE_BY);
                    break;
                case 26:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_DATE);
                    break;
                case 27:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._uPDATE_TIME);
                    break;
                // Same range rule as ReplaceField. This reports the current backing value of one
                // slot to the state manager.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedPreSerialize")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // A detached object has nothing to prepare before serialization.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// The sign of the flags matters. With flags 1, both getters and setters of scalar slots
        /// consult the manager. With -1, only setters do, because getters test &gt; 0. With 0,
        /// neither does, although the reference and collection accessors still use an attached
        /// manager.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedReplaceFlags")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // The flags drive whether scalar getters and setters consult the state manager. Before
            // a manager is attached they stay 0, and every accessor uses its backing field.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedReplaceFields")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // This replaces slots in the order given, and duplicates are replaced again. A null
            // array throws.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                // A bad slot number throws partway through the loop. Slots earlier in the array
                // keep the values already replaced, and nothing is undone.
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedProvideFields")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // This provides slots in the order given. A null array throws.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                // The same partial behaviour applies here: slots before a bad number have already
                // been provided when the exception leaves the loop.
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// This is registered as the factory delegate in the static constructor. It returns a
        /// detached object with flags 0 and key 0, unlike the NewInstance overloads, which attach a
        /// manager.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedCreateInstance")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ROOM_TYPE();
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedSlotCount")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        [Telerik.OpenAccess.FieldAlias("StaticClassConstructor")]
        static ROOM_TYPE()
        {
            // Must equal the fieldInfos array length, the case count (0 to 27) in ReplaceField and
            // ProvideField, and the 28 returned by OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 28;
            // Entries are ordered by backing field name (_aLLOW_OVERBOOKING first, _uPDATE_TIME
            // last), not by column Order. That position is the slot number used in every accessor
            // and both switches. Adding, removing or renaming a persistent field shifts every
            // later slot, so all those places must be renumbered together, along with the slot
            // count of 28 here and in OpenAccessEnhancedGetManagedFieldCount.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[28];
            // Each entry finds its private field by name through reflection, so a backing field
            // renamed without updating the string here makes GetField return null for that entry.
            // The trailing string is the FieldAlias of the matching public property.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_aLLOW_OVERBOOKING", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ALLOW_OVERBOOKING");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_aLLOW_WAITING_LIST", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ALLOW_WAITING_LIST");
            // Slots 2 and 3 are the two members mapped to the CFGCC_RECORD_NO column: this int and
            // the CFG_CREDIT_CARD reference that follows.
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cFGCC_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CFGCC_RECORD_NO");
            // The reference and the collection (slot 20) are the only entries with the second flag
            // false. Their accessors are also the only ones that consult the state manager without
            // first checking OpenAccessEnhancedFlags.
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cFG_CREDIT_CARD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CFG_CREDIT_CARD");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cHILDREN_ALLOWED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CHILDREN_ALLOWED");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_1");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_2");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_3");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_cUSTOMER_DESCRIPTION_4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CUSTOMER_DESCRIPTION_4");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_gROUPING_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "GROUPING_CODE");
            fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_hOTEL_DESCRIPTION_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_1");
            fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_hOTEL_DESCRIPTION_2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_2");
            fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_hOTEL_DESCRIPTION_3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HOTEL_DESCRIPTION_3");
            fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_iMAGE_PATH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IMAGE_PATH");
            fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_iS_VIRTUAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IS_VIRTUAL");
            fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_mAXIMUM_PERSONS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MAXIMUM_PERSONS");
            fieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_pETS_ALLOWED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PETS_ALLOWED");
            // RECORD_NO is the only entry with the first flag true, matching its [Key] attribute
            // and the IntIdentity registered below as the identity type.
            fieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "RECORD_NO");
            // Slot 18 sits directly after the key because _rENTAL_TYPE sorts after _rECORD_NO.
            fieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rENTAL_TYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RENTAL_TYPE");
            fieldInfos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rG_RECORD_NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RG_RECORD_NO");
            // The collection entry uses the property name ROOMS_TYPES_AMENITies, matching its
            // FieldAlias. The association's destination field, RTY_RECORD_NO, is named only in the
            // property attribute, not here.
            fieldInfos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rOOMS_TYPES_AMENITies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ROOMS_TYPES_AMENITies");
            fieldInfos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rOOM_COUNT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ROOM_COUNT");
            fieldInfos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rOOM_TYPE_CODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ROOM_TYPE_CODE");
            fieldInfos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_rOOM_TYPE_SORT_ORDER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ROOM_TYPE_SORT_ORDER");
            fieldInfos[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_sMOKING_ALLOWED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SMOKING_ALLOWED");
            fieldInfos[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_uPDATE_BY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_BY");
            fieldInfos[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_uPDATE_DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_DATE");
            // The last entry, index 27, fills the 28-element array exactly. A skipped index would
            // leave null in the array handed to RegisterType.
            fieldInfos[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ROOM_TYPE).GetField("_uPDATE_TIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UPDATE_TIME");
            // Registers the type with an integer identity. This ties the object id to the single
            // int key RECORD_NO, which is why CopyKeyFieldsFromObjectId casts to IntIdentity and
            // NewObjectIdInstance wraps _rECORD_NO.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ROOM_TYPE), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fieldInfos, null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedGetManagedFieldCount")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Own slots plus inherited ones, which is 28 here. This must stay in step with the
            // registry array.
            return 28 + OpenAccessEnhancedInheritedFieldCount;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedCopyKeyFieldsToObjectId")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This always throws. With a single-field int identity, ids are built from _rECORD_NO
            // by NewObjectIdInstance rather than filled from key fields.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedCopyKeyFieldsFromObjectId")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast assumes the id is an IntIdentity, matching the identity type registered in
            // the static constructor. Any other id type throws InvalidCastException.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // The key is written straight into _rECORD_NO, bypassing the key setter, so no
            // state-manager call is made for it. For example, an IntIdentity holding 15 sets
            // RECORD_NO to 15.
            this._rECORD_NO = oid.getKey();
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedNewObjectIdInstance")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // This wraps the current backing key without going through the getter. A new object
            // with RECORD_NO 0 yields an id of 0.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_TYPE), this._rECORD_NO);
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedNewObjectIdInstance")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // This builds the id from a string instead of from the current key. The class does no
            // parsing of idString itself and does not read _rECORD_NO.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ROOM_TYPE), idString);
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedNewInstance")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The order matters. The manager must be attached before the flags can be read from
            // it, and the key is copied last, straight into _rECORD_NO, so the setter's state
            // manager path is bypassed.
            ROOM_TYPE instance = new ROOM_TYPE();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // If id is of another type, the cast in CopyKeyFieldsFromObjectId throws, and a null
            // id fails on the getKey call. Either way the exception leaves after the manager and
            // flags are set, and the instance is not returned.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        [Telerik.OpenAccess.FieldAlias("OpenAccessEnhancedNewInstance")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above but without an id, so RECORD_NO stays 0 until it is set.
            ROOM_TYPE instance = new ROOM_TYPE();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // The returned instance has its manager and flags but key 0 and IsModified false.
            // ValidateInsert accepts it, and ValidateUpdate rejects it until IsModified is set.
            return instance;
        }
    }
}
