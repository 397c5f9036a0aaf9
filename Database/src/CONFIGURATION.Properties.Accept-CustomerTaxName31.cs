/*
 * Maps the CONFIGURATION table for Telerik OpenAccess. Each property is bound to one column by
 * ColumnAttribute and to a storage field by StorageAttribute, and its reads and writes go through
 * static OpenAccessEnhancedGet_ and OpenAccessEnhancedSet_ helpers that take the owning instance.
 * The get helper shown here asks the state manager for a value only when the enhancement flags are
 * positive, a manager is attached and the field is not loaded; in every other case it returns the
 * storage field. The OpenAccessEnhanced state queries forward to OpenAccessEnhancedStateManager,
 * and when no manager is attached they answer false or null, or do nothing. Nullable columns
 * appear as strings or nullable value types, and non-nullable numeric columns appear as plain
 * short or int.
 */
namespace Database
{
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Query;
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using global::Database;
    
    /// <summary>
    /// ****************************************************************** Entities ******************************************************************
    /// </summary>
    [Telerik.OpenAccess.TableAttribute("CONFIGURATION")]
    [Telerik.OpenAccess.CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// CUSTOMER_TAX_NAME_3_1 maps to a nullable VARCHAR of at most 50 characters, so null is a
        /// valid stored value and a string longer than 50 characters does not fit the column.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_3_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME31")]
        public virtual string CUSTOMER_TAX_NAME_3_1 {
            // The getter has no logic of its own; passing this to a static helper lets one routine
            // per field serve every instance.
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME31(this);
            }
            // The assigned value goes with this instance to the matching static set helper instead
            // of being written to storage here, so every write to this column takes one path.
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME31(this, value);
            }
        }

        /// <summary>
        /// Binding to the database depends on the column string and the StorageAttribute field
        /// string, not on the property name. Each storage name is the column name without
        /// underscores, prefixed by an underscore, with the first letter lower case:
        /// CUSTOMER_TAX_NAME_2_4 becomes _cUSTOMERTAXNAME24.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_2_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME24")]
        public virtual string CUSTOMER_TAX_NAME_2_4 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME24(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME24(this, value);
            }
        }

        /// <summary>
        /// The tax-name properties are separate nullable 50-character columns, and these accessors
        /// apply no validation to them, whether shared or individual.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_2_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME23")]
        public virtual string CUSTOMER_TAX_NAME_2_3 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME23(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME23(this, value);
            }
        }

        /// <summary>
        /// Same nullable VARCHAR(50) mapping as the other tax-name columns.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_2_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME22")]
        public virtual string CUSTOMER_TAX_NAME_2_2 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME22(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME22(this, value);
            }
        }

        /// <summary>
        /// A null assignment is handed to the set helper unchanged; nothing in this accessor turns
        /// it into an empty string.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_2_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME21")]
        public virtual string CUSTOMER_TAX_NAME_2_1 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME21(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME21(this, value);
            }
        }

        /// <summary>
        /// Same pass-through pattern: the get and set helpers receive this instance, and the
        /// storage field _cUSTOMERTAXNAME14 is not touched here.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_1_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME14")]
        public virtual string CUSTOMER_TAX_NAME_1_4 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME14(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME14(this, value);
            }
        }

        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_1_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME13")]
        public virtual string CUSTOMER_TAX_NAME_1_3 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME13(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME13(this, value);
            }
        }

        /// <summary>
        /// Nullable 50-character VARCHAR like its neighbours; the suffix digits only tell the
        /// columns apart and play no part in the mapping logic.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_1_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME12")]
        public virtual string CUSTOMER_TAX_NAME_1_2 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME12(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME12(this, value);
            }
        }

        /// <summary>
        /// Last of the tax-name columns in this class, with the same nullable VARCHAR(50) mapping.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_1_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 50, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME11")]
        public virtual string CUSTOMER_TAX_NAME_1_1 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME11(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME11(this, value);
            }
        }

        /// <summary>
        /// CUSTOMER_LANGUAGE_4 maps to a nullable fixed-length CHAR(2). The CHAR type pads a
        /// one-character value to length 2 when it is stored.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_LANGUAGE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 2, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERLANGUAGE4")]
        public virtual string CUSTOMER_LANGUAGE_4 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERLANGUAGE4(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERLANGUAGE4(this, value);
            }
        }

        /// <summary>
        /// Same nullable CHAR(2) mapping as CUSTOMER_LANGUAGE_4.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_LANGUAGE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 2, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERLANGUAGE3")]
        public virtual string CUSTOMER_LANGUAGE_3 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERLANGUAGE3(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERLANGUAGE3(this, value);
            }
        }

        /// <summary>
        /// A value longer than two characters exceeds this CHAR(2) column; the setter passes it to
        /// the helper without trimming.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_LANGUAGE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 2, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERLANGUAGE2")]
        public virtual string CUSTOMER_LANGUAGE_2 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERLANGUAGE2(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERLANGUAGE2(this, value);
            }
        }

        /// <summary>
        /// Same nullable CHAR(2) mapping as the other language columns.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_LANGUAGE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 2, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERLANGUAGE1")]
        public virtual string CUSTOMER_LANGUAGE_1 {
            get {
                return OpenAccessEnhancedGet_cUSTOMERLANGUAGE1(this);
            }
            set {
                OpenAccessEnhancedSet_cUSTOMERLANGUAGE1(this, value);
            }
        }

        /// <summary>
        /// CURRENT_SHIFT is a nullable SMALLINT exposed as Nullable&lt;Int16&gt;, so it holds
        /// values from -32768 to 32767 or null, and callers must check HasValue before reading
        /// Value.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENT_SHIFT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENTSHIFT")]
        public virtual System.Nullable<System.Int16> CURRENT_SHIFT {
            get {
                return OpenAccessEnhancedGet_cURRENTSHIFT(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENTSHIFT(this, value);
            }
        }

        /// <summary>
        /// CURRENCY_RATE_4 is DECIMAL with precision 18 and scale 7, which allows seven digits
        /// after the point and at most eleven before it. For example, 1.23456789 keeps only seven
        /// decimals, and 100000000000, with twelve integer digits, does not fit.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_RATE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, Length = 18, Scale = 7, IsNullable = true, SqlType = "DECIMAL")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCYRATE4")]
        public virtual System.Nullable<decimal> CURRENCY_RATE_4 {
            get {
                return OpenAccessEnhancedGet_cURRENCYRATE4(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCYRATE4(this, value);
            }
        }

        /// <summary>
        /// Same nullable DECIMAL(18,7) mapping as CURRENCY_RATE_4; because the property is
        /// Nullable&lt;decimal&gt;, a missing rate stays null rather than becoming zero.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_RATE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, Length = 18, Scale = 7, IsNullable = true, SqlType = "DECIMAL")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCYRATE3")]
        public virtual System.Nullable<decimal> CURRENCY_RATE_3 {
            get {
                return OpenAccessEnhancedGet_cURRENCYRATE3(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCYRATE3(this, value);
            }
        }

        /// <summary>
        /// Same DECIMAL(18,7) range as the other rate columns: at most eleven integer digits and
        /// seven decimals.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_RATE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, Length = 18, Scale = 7, IsNullable = true, SqlType = "DECIMAL")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCYRATE2")]
        public virtual System.Nullable<decimal> CURRENCY_RATE_2 {
            get {
                return OpenAccessEnhancedGet_cURRENCYRATE2(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCYRATE2(this, value);
            }
        }

        /// <summary>
        /// Same nullable DECIMAL(18,7) mapping as the other rate columns.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_RATE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, Length = 18, Scale = 7, IsNullable = true, SqlType = "DECIMAL")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCYRATE1")]
        public virtual System.Nullable<decimal> CURRENCY_RATE_1 {
            get {
                return OpenAccessEnhancedGet_cURRENCYRATE1(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCYRATE1(this, value);
            }
        }

        /// <summary>
        /// CURRENCY_4 is a nullable fixed-length CHAR(3); a three-character value fills it exactly,
        /// and the column type pads shorter values.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 3, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCY4")]
        public virtual string CURRENCY_4 {
            get {
                return OpenAccessEnhancedGet_cURRENCY4(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCY4(this, value);
            }
        }

        /// <summary>
        /// Same nullable CHAR(3) mapping as CURRENCY_4.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 3, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCY3")]
        public virtual string CURRENCY_3 {
            get {
                return OpenAccessEnhancedGet_cURRENCY3(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCY3(this, value);
            }
        }

        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 3, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCY2")]
        public virtual string CURRENCY_2 {
            get {
                return OpenAccessEnhancedGet_cURRENCY2(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCY2(this, value);
            }
        }

        /// <summary>
        /// Same nullable CHAR(3) mapping as the other currency columns; no check in these accessors
        /// ties a currency to its matching rate property.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CURRENCY_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, Length = 3, IsNullable = true, SqlType = "CHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cURRENCY1")]
        public virtual string CURRENCY_1 {
            get {
                return OpenAccessEnhancedGet_cURRENCY1(this);
            }
            set {
                OpenAccessEnhancedSet_cURRENCY1(this, value);
            }
        }

        /// <summary>
        /// CORPORATE_RATE_PRIORITY is declared non-nullable, and its property type is a plain short
        /// to match, so this property can never report null.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CORPORATE_RATE_PRIORITY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = false, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_cORPORATERATEPRIORITY")]
        public virtual short CORPORATE_RATE_PRIORITY {
            get {
                return OpenAccessEnhancedGet_cORPORATERATEPRIORITY(this);
            }
            set {
                OpenAccessEnhancedSet_cORPORATERATEPRIORITY(this, value);
            }
        }

        /// <summary>
        /// CONTACT_LAST_NAME is mapped as a non-nullable VARCHAR(30), but a C# string can still
        /// hold null, so the property type does not enforce the column's rule. Values longer than
        /// 30 characters also exceed the column.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CONTACT_LAST_NAME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 30, IsNullable = false, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cONTACTLASTNAME")]
        public virtual string CONTACT_LAST_NAME {
            get {
                return OpenAccessEnhancedGet_cONTACTLASTNAME(this);
            }
            set {
                OpenAccessEnhancedSet_cONTACTLASTNAME(this, value);
            }
        }

        /// <summary>
        /// Same non-nullable VARCHAR(30) mapping as CONTACT_LAST_NAME, with the same gap between
        /// the string type and the non-null column.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CONTACT_FIRST_NAME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 30, IsNullable = false, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_cONTACTFIRSTNAME")]
        public virtual string CONTACT_FIRST_NAME {
            get {
                return OpenAccessEnhancedGet_cONTACTFIRSTNAME(this);
            }
            set {
                OpenAccessEnhancedSet_cONTACTFIRSTNAME(this, value);
            }
        }

        /// <summary>
        /// Nullable SMALLINT like many settings below; the accessors pass any Int16, negative
        /// values included, to the helpers unchanged.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CONF_LETTER_MULTIPLE_USERS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_cONFLETTERMULTIPLEUSERS")]
        public virtual System.Nullable<System.Int16> CONF_LETTER_MULTIPLE_USERS {
            get {
                return OpenAccessEnhancedGet_cONFLETTERMULTIPLEUSERS(this);
            }
            set {
                OpenAccessEnhancedSet_cONFLETTERMULTIPLEUSERS(this, value);
            }
        }

        /// <summary>
        /// Nullable SMALLINT exposed as Nullable&lt;Int16&gt;; null and 0 are distinct values of
        /// this property.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CHILDREN_ALLOWED", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_cHILDRENALLOWED")]
        public virtual System.Nullable<System.Int16> CHILDREN_ALLOWED {
            get {
                return OpenAccessEnhancedGet_cHILDRENALLOWED(this);
            }
            set {
                OpenAccessEnhancedSet_cHILDRENALLOWED(this, value);
            }
        }

        /// <summary>
        /// Same nullable SMALLINT mapping as CHILDREN_ALLOWED.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CHECK_ZERO_BALANCE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_cHECKZEROBALANCE")]
        public virtual System.Nullable<System.Int16> CHECK_ZERO_BALANCE {
            get {
                return OpenAccessEnhancedGet_cHECKZEROBALANCE(this);
            }
            set {
                OpenAccessEnhancedSet_cHECKZEROBALANCE(this, value);
            }
        }

        /// <summary>
        /// CHECK_OUT_TIME uses the SQL TIME type while the property is Nullable&lt;DateTime&gt;, so
        /// the date part of an assigned value has no column to hold it; only the time of day is
        /// meaningful after a round trip.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CHECK_OUT_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, Length = 0, IsNullable = true, SqlType = "TIME")]
        [Telerik.OpenAccess.StorageAttribute("_cHECKOUTTIME")]
        public virtual System.Nullable<System.DateTime> CHECK_OUT_TIME {
            get {
                return OpenAccessEnhancedGet_cHECKOUTTIME(this);
            }
            set {
                OpenAccessEnhancedSet_cHECKOUTTIME(this, value);
            }
        }

        /// <summary>
        /// Same TIME-to-DateTime mapping as CHECK_OUT_TIME, so only the time of day survives
        /// storage.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CHECK_IN_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, Length = 0, IsNullable = true, SqlType = "TIME")]
        [Telerik.OpenAccess.StorageAttribute("_cHECKINTIME")]
        public virtual System.Nullable<System.DateTime> CHECK_IN_TIME {
            get {
                return OpenAccessEnhancedGet_cHECKINTIME(this);
            }
            set {
                OpenAccessEnhancedSet_cHECKINTIME(this, value);
            }
        }

        /// <summary>
        /// CAPITALIZE_WORD is a non-nullable SMALLINT exposed as a plain short, so it always
        /// carries a number.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CAPITALIZE_WORD", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = false, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_cAPITALIZEWORD")]
        public virtual short CAPITALIZE_WORD {
            get {
                return OpenAccessEnhancedGet_cAPITALIZEWORD(this);
            }
            set {
                OpenAccessEnhancedSet_cAPITALIZEWORD(this, value);
            }
        }

        /// <summary>
        /// CANCELLATION_POLICY_RECORD_NO is a non-nullable INTEGER mapped to int, with a range of
        /// -2147483648 to 2147483647 and no null state.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("CANCELLATION_POLICY_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, IsNullable = false, SqlType = "INTEGER")]
        [Telerik.OpenAccess.StorageAttribute("_cANCELLATIONPOLICYRECORDNO")]
        public virtual int CANCELLATION_POLICY_RECORD_NO {
            get {
                return OpenAccessEnhancedGet_cANCELLATIONPOLICYRECORDNO(this);
            }
            set {
                OpenAccessEnhancedSet_cANCELLATIONPOLICYRECORDNO(this, value);
            }
        }

        /// <summary>
        /// Nullable SMALLINT exposed as Nullable&lt;Int16&gt;, with the same pass-through accessors
        /// as the other flag-like columns.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("BALANCE_FORWARD_MODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_bALANCEFORWARDMODE")]
        public virtual System.Nullable<System.Int16> BALANCE_FORWARD_MODE {
            get {
                return OpenAccessEnhancedGet_bALANCEFORWARDMODE(this);
            }
            set {
                OpenAccessEnhancedSet_bALANCEFORWARDMODE(this, value);
            }
        }

        /// <summary>
        /// BACKUP_DIRECTORY allows up to 255 characters, the longest string column in this class,
        /// and may be null.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("BACKUP_DIRECTORY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, Length = 255, IsNullable = true, SqlType = "VARCHAR")]
        [Telerik.OpenAccess.StorageAttribute("_bACKUPDIRECTORY")]
        public virtual string BACKUP_DIRECTORY {
            get {
                return OpenAccessEnhancedGet_bACKUPDIRECTORY(this);
            }
            set {
                OpenAccessEnhancedSet_bACKUPDIRECTORY(this, value);
            }
        }

        /// <summary>
        /// Nullable SMALLINT; the accessors do no range checking, so any Int16 value reaches the
        /// set helper.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("AUTOMATIC_RELEASE_GROUP_BLOCK", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aUTOMATICRELEASEGROUPBLOCK")]
        public virtual System.Nullable<System.Int16> AUTOMATIC_RELEASE_GROUP_BLOCK {
            get {
                return OpenAccessEnhancedGet_aUTOMATICRELEASEGROUPBLOCK(this);
            }
            set {
                OpenAccessEnhancedSet_aUTOMATICRELEASEGROUPBLOCK(this, value);
            }
        }

        [Telerik.OpenAccess.ColumnAttribute("AUTO_LEARN_POSTAL_CODES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aUTOLEARNPOSTALCODES")]
        public virtual System.Nullable<System.Int16> AUTO_LEARN_POSTAL_CODES {
            get {
                return OpenAccessEnhancedGet_aUTOLEARNPOSTALCODES(this);
            }
            set {
                OpenAccessEnhancedSet_aUTOLEARNPOSTALCODES(this, value);
            }
        }

        /// <summary>
        /// AUDIT_DATE maps to a DATE column, so the column does not keep any time-of-day part of
        /// the assigned DateTime.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("AUDIT_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, Length = 0, IsNullable = true, SqlType = "DATE")]
        [Telerik.OpenAccess.StorageAttribute("_aUDITDATE")]
        public virtual System.Nullable<System.DateTime> AUDIT_DATE {
            get {
                return OpenAccessEnhancedGet_aUDITDATE(this);
            }
            set {
                OpenAccessEnhancedSet_aUDITDATE(this, value);
            }
        }

        /// <summary>
        /// Same nullable SMALLINT mapping as the other settings of this kind.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("ASK_TENTATIVE_DEFINITIVE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aSKTENTATIVEDEFINITIVE")]
        public virtual System.Nullable<System.Int16> ASK_TENTATIVE_DEFINITIVE {
            get {
                return OpenAccessEnhancedGet_aSKTENTATIVEDEFINITIVE(this);
            }
            set {
                OpenAccessEnhancedSet_aSKTENTATIVEDEFINITIVE(this, value);
            }
        }

        [Telerik.OpenAccess.ColumnAttribute("ALLOW_VOIDING", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aLLOWVOIDING")]
        public virtual System.Nullable<System.Int16> ALLOW_VOIDING {
            get {
                return OpenAccessEnhancedGet_aLLOWVOIDING(this);
            }
            set {
                OpenAccessEnhancedSet_aLLOWVOIDING(this, value);
            }
        }

        /// <summary>
        /// Nullable SMALLINT exposed as Nullable&lt;Int16&gt;, with get and set delegated to the
        /// static helpers.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("ALLOW_TENTATIVE_GROUPS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aLLOWTENTATIVEGROUPS")]
        public virtual System.Nullable<System.Int16> ALLOW_TENTATIVE_GROUPS {
            get {
                return OpenAccessEnhancedGet_aLLOWTENTATIVEGROUPS(this);
            }
            set {
                OpenAccessEnhancedSet_aLLOWTENTATIVEGROUPS(this, value);
            }
        }

        /// <summary>
        /// ALLOW_DOUBLE_BOOKING is non-nullable, unlike most SMALLINT settings here, so its
        /// property is a plain short.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("ALLOW_DOUBLE_BOOKING", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = false, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aLLOWDOUBLEBOOKING")]
        public virtual short ALLOW_DOUBLE_BOOKING {
            get {
                return OpenAccessEnhancedGet_aLLOWDOUBLEBOOKING(this);
            }
            set {
                OpenAccessEnhancedSet_aLLOWDOUBLEBOOKING(this, value);
            }
        }

        /// <summary>
        /// ALLOTMENT_RELEASE_TIME maps TIME to Nullable&lt;DateTime&gt; in the same way as the
        /// check-in and check-out times.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("ALLOTMENT_RELEASE_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, Length = 0, IsNullable = true, SqlType = "TIME")]
        [Telerik.OpenAccess.StorageAttribute("_aLLOTMENTRELEASETIME")]
        public virtual System.Nullable<System.DateTime> ALLOTMENT_RELEASE_TIME {
            get {
                return OpenAccessEnhancedGet_aLLOTMENTRELEASETIME(this);
            }
            set {
                OpenAccessEnhancedSet_aLLOTMENTRELEASETIME(this, value);
            }
        }

        /// <summary>
        /// Reads of ACCEPT_MORE_ROOM_THAN_BLOCKED go through
        /// OpenAccessEnhancedGet_aCCEPTMOREROOMTHANBLOCKED below, which may ask the state manager
        /// for the value before falling back to the storage field.
        /// </summary>
        [Telerik.OpenAccess.ColumnAttribute("ACCEPT_MORE_ROOM_THAN_BLOCKED", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, IsNullable = true, SqlType = "SMALLINT")]
        [Telerik.OpenAccess.StorageAttribute("_aCCEPTMOREROOMTHANBLOCKED")]
        public virtual System.Nullable<System.Int16> ACCEPT_MORE_ROOM_THAN_BLOCKED {
            get {
                // Qualifying the call with the class name reaches the same static helper as an
                // unqualified call would and does not change behaviour.
                return CONFIGURATION.OpenAccessEnhancedGet_aCCEPTMOREROOMTHANBLOCKED(this);
            }
            set {
                OpenAccessEnhancedSet_aCCEPTMOREROOMTHANBLOCKED(this, value);
            }
        }

        /// <summary>
        /// Each state query below checks OpenAccessEnhancedStateManager first; an instance whose
        /// manager is null is reported as not persistent, and no call is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Returns false when no state manager is attached; otherwise the answer comes from the
        /// manager's IsTransactional for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// With a null manager this answers false even for an object that has never been saved,
        /// because nothing is tracking it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName goes to the manager unchecked; with no manager, every name given, null
        /// included, is reported as not dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// A null manager makes this report false, so a deletion cannot be detected on an
        /// unattached instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// When no manager is attached the request is dropped and the method returns without error,
        /// so nothing is recorded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null rather than throwing when the instance is unattached, so callers must check
        /// the result for null before using it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when no manager is attached; otherwise the identity comes from the
        /// manager's GetObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads ACCEPT_MORE_ROOM_THAN_BLOCKED for a given owner. The state manager is consulted
        /// only when the owner's flags are positive, a manager is attached and the field is not yet
        /// loaded; otherwise the storage field is returned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int16> OpenAccessEnhancedGet_aCCEPTMOREROOMTHANBLOCKED(CONFIGURATION owner) {
            // Flags of zero or below skip the state manager entirely and return the storage field
            // as it stands, so no load can happen on that path.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // The field number is the inherited field count with no offset added, which
                    // makes this field the first of the class's own managed fields; a different
                    // offset would address a different field.
                    int fieldNumber = OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded field is sent to the manager; once the field is loaded, the
                    // code below reads the storage field directly.
                    if (!stateManager.IsLoaded(owner, fieldNumber)) {
                        // The current storage value is passed along with the field number, and the
                        // manager's result is returned as is, without this method assigning it to
                        // _aCCEPTMOREROOMTHANBLOCKED.
                        return stateManager.GetNullableField<short>(owner, fieldNumber, owner._aCCEPTMOREROOMTHANBLOCKED);
                    }
                }
            }
            // Reached when the flags are not positive, no manager is attached, or the field is
            // loaded. For example, a managed owner with flags 1 and a loaded field returns its
            // stored value without a manager call.
            return owner._aCCEPTMOREROOMTHANBLOCKED;
        }
    }
}
