/*
 * Maps one group of columns of the CONFIGURATION table onto typed, virtual properties of the
 * partial CONFIGURATION class, which implements PersistenceCapable and turns off the OpenAccess
 * second-level cache through CacheStrategy.No. None of these properties holds state of its own.
 * Its getter passes the current instance to an OpenAccessEnhancedGet_ helper, and its setter
 * passes the instance and the new value to the matching OpenAccessEnhancedSet_ helper. Both
 * helpers are named after the storage field in StorageAttribute, without its leading underscore.
 * ColumnAttribute sets the database side: VARCHAR and CHAR map to string, SMALLINT to short,
 * INTEGER to int, DATE to DateTime and DECIMAL to decimal. Value types become Nullable<T> wherever
 * the column allows null. Any change must keep the property type, the column attribute and the
 * helper pair in step.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Database
{
    /// <summary>
    ///Class which represents the mapping specification for CLASS CONFIGURATION.
    /// </summary>
    [Telerik.OpenAccess.TableAttribute("CONFIGURATION")]
    [Telerik.OpenAccess.CacheStrategyAttribute(Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        ///Property which represents mapping for hOTELEMAIL of CONFIGURATION.HOTEL_EMAIL.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_hOTELEMAIL")]
        [Telerik.OpenAccess.ColumnAttribute("HOTEL_EMAIL", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 100, Scale = 0, SqlType = "VARCHAR")]
        public virtual string HOTEL_EMAIL
        {
            // The getter reads through the enhanced helper with this instance instead of touching
            // a field, so its result is whatever that helper yields for _hOTELEMAIL. Null is a
            // legal result because the column is declared nullable.
            get
            {
                return OpenAccessEnhancedGet_hOTELEMAIL(this);
            }
            // The column is VARCHAR(100), so a 101-character address is longer than it can hold.
            // Validate or trim before assigning, because this setter passes the value straight to
            // the helper without checking its length.
            set
            {
                OpenAccessEnhancedSet_hOTELEMAIL(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for hOTELCOUNTRY of CONFIGURATION.HOTEL_COUNTRY.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_hOTELCOUNTRY")]
        [Telerik.OpenAccess.ColumnAttribute("HOTEL_COUNTRY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Char, IsNullable = true, Length = 3, Scale = 0, SqlType = "CHAR")]
        public virtual string HOTEL_COUNTRY
        {
            // Unlike its VARCHAR neighbours, this column is fixed-length CHAR(3). Under standard
            // CHAR semantics a two-letter value can come back padded with a trailing space to
            // three characters, so compare trimmed strings.
            get
            {
                return OpenAccessEnhancedGet_hOTELCOUNTRY(this);
            }
            // A four-character string exceeds the three-character column. Null is accepted because
            // the column is nullable, and nothing in this setter checks either case.
            set
            {
                OpenAccessEnhancedSet_hOTELCOUNTRY(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for hOTELCITY of CONFIGURATION.HOTEL_CITY.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_hOTELCITY")]
        [Telerik.OpenAccess.ColumnAttribute("HOTEL_CITY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 30, Scale = 0, SqlType = "VARCHAR")]
        public virtual string HOTEL_CITY
        {
            // The city column allows only 30 characters, fewer than the 50 allowed for either
            // address line. Text moved from an address field into this property can therefore be
            // too long, even though it fitted where it came from.
            get
            {
                return OpenAccessEnhancedGet_hOTELCITY(this);
            }
            // Like its neighbours, this setter hands the value on unchanged. Length and null
            // handling are left to the caller and to the column definition.
            set
            {
                OpenAccessEnhancedSet_hOTELCITY(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for hOTELADDRESS2 of CONFIGURATION.HOTEL_ADDRESS_2.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_hOTELADDRESS2")]
        [Telerik.OpenAccess.ColumnAttribute("HOTEL_ADDRESS_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string HOTEL_ADDRESS_2
        {
            // The second address line has the same shape as the first: nullable VARCHAR(50), read
            // through its own _hOTELADDRESS2 helper. The two must not be swapped when editing.
            get
            {
                return OpenAccessEnhancedGet_hOTELADDRESS2(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTELADDRESS2(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for hOTELADDRESS1 of CONFIGURATION.HOTEL_ADDRESS_1.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_hOTELADDRESS1")]
        [Telerik.OpenAccess.ColumnAttribute("HOTEL_ADDRESS_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string HOTEL_ADDRESS_1
        {
            // The first address line is also nullable VARCHAR(50). Its getter and setter use the
            // helpers suffixed hOTELADDRESS1, which match the storage field _hOTELADDRESS1 named
            // above.
            get
            {
                return OpenAccessEnhancedGet_hOTELADDRESS1(this);
            }
            // Passing null is allowed here, as for the second line, because the column is declared
            // nullable.
            set
            {
                OpenAccessEnhancedSet_hOTELADDRESS1(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for gROUPRATEPRIORITY of CONFIGURATION.GROUP_RATE_PRIORITY.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_gROUPRATEPRIORITY")]
        [Telerik.OpenAccess.ColumnAttribute("GROUP_RATE_PRIORITY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short GROUP_RATE_PRIORITY
        {
            // The column has no IsNullable flag, so it maps to a plain short rather than
            // Nullable<short>, and this property cannot express "no value". Its range is -32768 to
            // 32767.
            get
            {
                return OpenAccessEnhancedGet_gROUPRATEPRIORITY(this);
            }
            // When assigning from an int, the cast matters. In an unchecked context (short)40000
            // wraps to 40000 - 65536 = -25536 and that number is stored. Range-check before
            // casting.
            set
            {
                OpenAccessEnhancedSet_gROUPRATEPRIORITY(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for gLTRAVELAGENTCURRENCYCODE of CONFIGURATION.GL_TRAVEL_AGENT_CURRENCY_CODE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_gLTRAVELAGENTCURRENCYCODE")]
        [Telerik.OpenAccess.ColumnAttribute("GL_TRAVEL_AGENT_CURRENCY_CODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> GL_TRAVEL_AGENT_CURRENCY_CODE
        {
            // The column is a nullable INTEGER, so the property is Nullable<int>. Reading .Value
            // when HasValue is false throws InvalidOperationException. Use GetValueOrDefault or
            // test HasValue first.
            get
            {
                return OpenAccessEnhancedGet_gLTRAVELAGENTCURRENCYCODE(this);
            }
            // Assigning null stores the absence of a code, which the nullable column permits. Any
            // int value is passed through unchecked.
            set
            {
                OpenAccessEnhancedSet_gLTRAVELAGENTCURRENCYCODE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for gLCURRENCYCODE of CONFIGURATION.GL_CURRENCY_CODE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_gLCURRENCYCODE")]
        [Telerik.OpenAccess.ColumnAttribute("GL_CURRENCY_CODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> GL_CURRENCY_CODE
        {
            // This property has the same type and column shape as GL_TRAVEL_AGENT_CURRENCY_CODE
            // but its own storage field, _gLCURRENCYCODE. Mixing up the two helper pairs would
            // make both properties read or write one value.
            get
            {
                return OpenAccessEnhancedGet_gLCURRENCYCODE(this);
            }
            // Null is allowed here for the same reason: the column is declared nullable.
            set
            {
                OpenAccessEnhancedSet_gLCURRENCYCODE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for gETCREDITCARDFORDESKFOLIO of CONFIGURATION.GET_CREDIT_CARD_FOR_DESK_FOLIO.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_gETCREDITCARDFORDESKFOLIO")]
        [Telerik.OpenAccess.ColumnAttribute("GET_CREDIT_CARD_FOR_DESK_FOLIO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short GET_CREDIT_CARD_FOR_DESK_FOLIO
        {
            // The column is a non-nullable SMALLINT, not a boolean. Code that treats it as a
            // switch has to compare against a number, and nothing here limits it to particular
            // values.
            get
            {
                return OpenAccessEnhancedGet_gETCREDITCARDFORDESKFOLIO(this);
            }
            set
            {
                OpenAccessEnhancedSet_gETCREDITCARDFORDESKFOLIO(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE8 of CONFIGURATION.END_CLOSED_DATE_8.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE8")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_8", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_8
        {
            // The eight END_CLOSED_DATE properties share one shape and differ only in the digit
            // ending their column, storage field and helper names. When copying one to add
            // another, change every suffix together, or two properties end up reading the same
            // field.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE8(this);
            }
            // Null is the way to clear this date. C# lifted comparisons such as < return false
            // when either side is null, so a cleared date counts as neither before nor after any
            // other.
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE8(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE7 of CONFIGURATION.END_CLOSED_DATE_7.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE7")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_7", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_7
        {
            // Reads its value through the helper suffixed eNDCLOSEDDATE7. The result is a
            // Nullable<DateTime>, and HasValue separates a stored date from an empty one.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE7(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE7(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE6 of CONFIGURATION.END_CLOSED_DATE_6.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE6")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_6", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_6
        {
            // The sixth closed-date column is nullable DATE, mapped to Nullable<DateTime> like the
            // others in the series.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE6(this);
            }
            // The value goes to the helper suffixed eNDCLOSEDDATE6, matching StorageAttribute
            // _eNDCLOSEDDATE6. Keep the two identical when renaming.
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE6(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE5 of CONFIGURATION.END_CLOSED_DATE_5.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE5")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_5", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_5
        {
            // The fifth in the series. An empty slot reads as null rather than DateTime.MinValue,
            // so test HasValue instead of comparing against MinValue.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE5(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE5(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE4 of CONFIGURATION.END_CLOSED_DATE_4.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE4")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_4
        {
            // The fourth closed date reads through its own helper and follows the same null rules
            // as the rest of the series.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE4(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE4(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE3 of CONFIGURATION.END_CLOSED_DATE_3.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE3")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_3
        {
            // The third closed date. Reading .Value without first checking HasValue throws
            // InvalidOperationException when the column holds null.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE3(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE3(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE2 of CONFIGURATION.END_CLOSED_DATE_2.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE2")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_2
        {
            // The second closed date is mapped through the helper suffixed eNDCLOSEDDATE2 and the
            // storage field _eNDCLOSEDDATE2.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE2(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE2(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNDCLOSEDDATE1 of CONFIGURATION.END_CLOSED_DATE_1.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNDCLOSEDDATE1")]
        [Telerik.OpenAccess.ColumnAttribute("END_CLOSED_DATE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_1
        {
            // The first closed date ends the series. The properties are declared from 8 down to 1,
            // so their order in this class does not follow the numbers in their names.
            get
            {
                return OpenAccessEnhancedGet_eNDCLOSEDDATE1(this);
            }
            // Null clears this date as well. No ordering between the numbered dates is enforced
            // here, so date 1 may be later than date 2.
            set
            {
                OpenAccessEnhancedSet_eNDCLOSEDDATE1(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eNABLEINVENTORYINCLUDETAX of CONFIGURATION.ENABLE_INVENTORY_INCLUDE_TAX.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eNABLEINVENTORYINCLUDETAX")]
        [Telerik.OpenAccess.ColumnAttribute("ENABLE_INVENTORY_INCLUDE_TAX", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short ENABLE_INVENTORY_INCLUDE_TAX
        {
            // Another non-nullable SMALLINT held as short rather than bool. Any short value is
            // stored as given, and a new value cannot be null.
            get
            {
                return OpenAccessEnhancedGet_eNABLEINVENTORYINCLUDETAX(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNABLEINVENTORYINCLUDETAX(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eMAILUSERNAME of CONFIGURATION.EMAIL_USERNAME.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eMAILUSERNAME")]
        [Telerik.OpenAccess.ColumnAttribute("EMAIL_USERNAME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string EMAIL_USERNAME
        {
            // The user name column is nullable VARCHAR(50). Strings longer than 50 characters do
            // not fit it.
            get
            {
                return OpenAccessEnhancedGet_eMAILUSERNAME(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAILUSERNAME(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eMAILSSLMODE of CONFIGURATION.EMAIL_SSL_MODE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eMAILSSLMODE")]
        [Telerik.OpenAccess.ColumnAttribute("EMAIL_SSL_MODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short EMAIL_SSL_MODE
        {
            // The column is a non-nullable SMALLINT exposed as the raw number. Nothing in this
            // property restricts it to a particular set of values.
            get
            {
                return OpenAccessEnhancedGet_eMAILSSLMODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAILSSLMODE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eMAILSERVER of CONFIGURATION.EMAIL_SERVER.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eMAILSERVER")]
        [Telerik.OpenAccess.ColumnAttribute("EMAIL_SERVER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 100, Scale = 0, SqlType = "VARCHAR")]
        public virtual string EMAIL_SERVER
        {
            // The server name column is nullable VARCHAR(100), the same length as HOTEL_EMAIL.
            get
            {
                return OpenAccessEnhancedGet_eMAILSERVER(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAILSERVER(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eMAILPORT of CONFIGURATION.EMAIL_PORT.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eMAILPORT")]
        [Telerik.OpenAccess.ColumnAttribute("EMAIL_PORT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> EMAIL_PORT
        {
            // The column is a nullable INTEGER, so the port is a Nullable<int>. An int accepts
            // values such as 70000 that are outside the 0 to 65535 TCP port range, and nothing
            // here checks that.
            get
            {
                return OpenAccessEnhancedGet_eMAILPORT(this);
            }
            // Assigning null leaves the port empty. Code reading it must handle HasValue being
            // false.
            set
            {
                OpenAccessEnhancedSet_eMAILPORT(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eMAILPASSWORD of CONFIGURATION.EMAIL_PASSWORD.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eMAILPASSWORD")]
        [Telerik.OpenAccess.ColumnAttribute("EMAIL_PASSWORD", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 20, Scale = 0, SqlType = "VARCHAR")]
        public virtual string EMAIL_PASSWORD
        {
            // The column is nullable VARCHAR(20), so a 21-character value is longer than it can
            // hold. Callers should check the length before assigning.
            get
            {
                return OpenAccessEnhancedGet_eMAILPASSWORD(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAILPASSWORD(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for eMAILINVOICEAUTOMATICALLY of CONFIGURATION.EMAIL_INVOICE_AUTOMATICALLY.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_eMAILINVOICEAUTOMATICALLY")]
        [Telerik.OpenAccess.ColumnAttribute("EMAIL_INVOICE_AUTOMATICALLY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> EMAIL_INVOICE_AUTOMATICALLY
        {
            // Unlike flag-like shorts such as ENABLE_INVENTORY_INCLUDE_TAX, this column is
            // nullable and maps to Nullable<short>. It has a null state that callers must handle
            // separately from any number.
            get
            {
                return OpenAccessEnhancedGet_eMAILINVOICEAUTOMATICALLY(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAILINVOICEAUTOMATICALLY(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dOCUMENTPATH of CONFIGURATION.DOCUMENT_PATH.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dOCUMENTPATH")]
        [Telerik.OpenAccess.ColumnAttribute("DOCUMENT_PATH", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
        public virtual string DOCUMENT_PATH
        {
            // At 255 characters this is the longest string column in this group. A path longer
            // than 255 characters does not fit it.
            get
            {
                return OpenAccessEnhancedGet_dOCUMENTPATH(this);
            }
            set
            {
                OpenAccessEnhancedSet_dOCUMENTPATH(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dISPLAYFOLIOONCHECKIN of CONFIGURATION.DISPLAY_FOLIO_ON_CHECK_IN.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dISPLAYFOLIOONCHECKIN")]
        [Telerik.OpenAccess.ColumnAttribute("DISPLAY_FOLIO_ON_CHECK_IN", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> DISPLAY_FOLIO_ON_CHECK_IN
        {
            // This one is also Nullable<short>, so reading code meets three cases: null, zero and
            // any other short.
            get
            {
                return OpenAccessEnhancedGet_dISPLAYFOLIOONCHECKIN(this);
            }
            set
            {
                OpenAccessEnhancedSet_dISPLAYFOLIOONCHECKIN(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dISPLAYCANCELRAISONS of CONFIGURATION.DISPLAY_CANCEL_RAISONS.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dISPLAYCANCELRAISONS")]
        [Telerik.OpenAccess.ColumnAttribute("DISPLAY_CANCEL_RAISONS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short DISPLAY_CANCEL_RAISONS
        {
            // A non-nullable SMALLINT, so this property is a plain short and cannot be cleared to
            // null.
            get
            {
                return OpenAccessEnhancedGet_dISPLAYCANCELRAISONS(this);
            }
            set
            {
                OpenAccessEnhancedSet_dISPLAYCANCELRAISONS(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTROOMTYPE of CONFIGURATION.DEFAULT_ROOM_TYPE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTROOMTYPE")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_ROOM_TYPE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
        public virtual string DEFAULT_ROOM_TYPE
        {
            // The column is nullable VARCHAR(10). An eleven-character code does not fit it.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTROOMTYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTROOMTYPE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTRATECODE of CONFIGURATION.DEFAULT_RATE_CODE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTRATECODE")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_RATE_CODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
        public virtual string DEFAULT_RATE_CODE
        {
            // This code column has the same shape as DEFAULT_ROOM_TYPE, nullable VARCHAR(10), with
            // its own helper pair.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTRATECODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTRATECODE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTNUMBERADULTS of CONFIGURATION.DEFAULT_NUMBER_ADULTS.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTNUMBERADULTS")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_NUMBER_ADULTS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> DEFAULT_NUMBER_ADULTS
        {
            // A nullable SMALLINT, so Nullable<short>. Since short is signed, nothing here
            // prevents a negative count.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTNUMBERADULTS(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTNUMBERADULTS(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTNETDAYS of CONFIGURATION.DEFAULT_NET_DAYS.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTNETDAYS")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_NET_DAYS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> DEFAULT_NET_DAYS
        {
            // Also a Nullable<short>, with a range of -32768 to 32767 when it has a value. Null
            // means nothing is stored.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTNETDAYS(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTNETDAYS(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTMINIMUMFINANCE of CONFIGURATION.DEFAULT_MINIMUM_FINANCE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTMINIMUMFINANCE")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_MINIMUM_FINANCE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
        public virtual System.Nullable<decimal> DEFAULT_MINIMUM_FINANCE
        {
            // DECIMAL(18,7) allows 18 digits in all, 7 of them after the point, which leaves at
            // most 11 before it. For example, 12345678901.5 fits, but 123456789012 has 12 integer
            // digits and does not.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTMINIMUMFINANCE(this);
            }
            // A C# decimal holds up to 28 or 29 significant digits, more than the column allows.
            // For example, 1.23456789 has eight fractional digits, one more than scale 7 permits.
            set
            {
                OpenAccessEnhancedSet_dEFAULTMINIMUMFINANCE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTHOLDCODE of CONFIGURATION.DEFAULT_HOLD_CODE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTHOLDCODE")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_HOLD_CODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 10, Scale = 0, SqlType = "VARCHAR")]
        public virtual string DEFAULT_HOLD_CODE
        {
            // Nullable VARCHAR(10), like the other default code columns. It is read and written
            // only through the hOLD-named helper pair.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTHOLDCODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTHOLDCODE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTGRACEDAYS of CONFIGURATION.DEFAULT_GRACE_DAYS.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTGRACEDAYS")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_GRACE_DAYS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> DEFAULT_GRACE_DAYS
        {
            // Nullable<short>. Null and zero are distinct states that callers must tell apart
            // through HasValue.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTGRACEDAYS(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTGRACEDAYS(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTDAYOFMONTH of CONFIGURATION.DEFAULT_DAY_OF_MONTH.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTDAYOFMONTH")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_DAY_OF_MONTH", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> DEFAULT_DAY_OF_MONTH
        {
            // A Nullable<short>. Nothing here restricts it to 1 through 31, so values such as 0 or
            // 40 pass through unchanged.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTDAYOFMONTH(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTDAYOFMONTH(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTCREDITLIMIT of CONFIGURATION.DEFAULT_CREDIT_LIMIT.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTCREDITLIMIT")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_CREDIT_LIMIT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
        public virtual System.Nullable<decimal> DEFAULT_CREDIT_LIMIT
        {
            get
            {
                return OpenAccessEnhancedGet_dEFAULTCREDITLIMIT(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTCREDITLIMIT(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTCHECKINDATEOFFSET of CONFIGURATION.DEFAULT_CHECK_IN_DATE_OFFSET.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTCHECKINDATEOFFSET")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_CHECK_IN_DATE_OFFSET", OpenAccessType = Telerik.OpenAccess.OpenAccessType.SmallInt, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> DEFAULT_CHECK_IN_DATE_OFFSET
        {
            // Nullable<short>. Because short is signed, a negative offset can be represented, and
            // the property passes it on as given.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTCHECKINDATEOFFSET(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTCHECKINDATEOFFSET(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dEFAULTANNUALPERCENTAGE of CONFIGURATION.DEFAULT_ANNUAL_PERCENTAGE.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dEFAULTANNUALPERCENTAGE")]
        [Telerik.OpenAccess.ColumnAttribute("DEFAULT_ANNUAL_PERCENTAGE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
        public virtual System.Nullable<decimal> DEFAULT_ANNUAL_PERCENTAGE
        {
            // Same DECIMAL(18,7) shape as the other decimal defaults. For example, 7.25 is held as
            // 7.2500000 and 0.12345678 has one fractional digit too many for the column.
            get
            {
                return OpenAccessEnhancedGet_dEFAULTANNUALPERCENTAGE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULTANNUALPERCENTAGE(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for dAYSBEFOREDELETECREDITCARD of CONFIGURATION.DAYS_BEFORE_DELETE_CREDIT_CARD.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_dAYSBEFOREDELETECREDITCARD")]
        [Telerik.OpenAccess.ColumnAttribute("DAYS_BEFORE_DELETE_CREDIT_CARD", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Integer, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual int DAYS_BEFORE_DELETE_CREDIT_CARD
        {
            // A non-nullable INTEGER exposed as a plain int, so it always carries a number and
            // cannot be set to null.
            get
            {
                return OpenAccessEnhancedGet_dAYSBEFOREDELETECREDITCARD(this);
            }
            set
            {
                OpenAccessEnhancedSet_dAYSBEFOREDELETECREDITCARD(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME54 of CONFIGURATION.CUSTOMER_TAX_NAME_5_4.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME54")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_5_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_5_4
        {
            // The customer tax name properties use VARCHAR(50). Their storage field drops the
            // underscores between the digits, so CUSTOMER_TAX_NAME_5_4 maps to _cUSTOMERTAXNAME54.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME54(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME54(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME53 of CONFIGURATION.CUSTOMER_TAX_NAME_5_3.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME53")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_5_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_5_3
        {
            // Under that naming, a column 1_12 and a column 11_2 would both become the suffix 112.
            // New entries need a check that their field and helper names stay unique.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME53(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME53(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME52 of CONFIGURATION.CUSTOMER_TAX_NAME_5_2.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME52")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_5_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_5_2
        {
            // Reads through the helper suffixed cUSTOMERTAXNAME52. Null is possible because the
            // column is nullable.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME52(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME52(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME51 of CONFIGURATION.CUSTOMER_TAX_NAME_5_1.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME51")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_5_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_5_1
        {
            // The last of the 5_ group. Its value is a string of at most 50 characters, or null.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME51(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME51(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME44 of CONFIGURATION.CUSTOMER_TAX_NAME_4_4.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME44")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_4_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_4_4
        {
            // The 4_ group starts here, with the same nullable VARCHAR(50) column shape as the 5_
            // group.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME44(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME44(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME43 of CONFIGURATION.CUSTOMER_TAX_NAME_4_3.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME43")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_4_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_4_3
        {
            // Maps CUSTOMER_TAX_NAME_4_3 through the field _cUSTOMERTAXNAME43, following the same
            // digit-joining rule.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME43(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME43(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME42 of CONFIGURATION.CUSTOMER_TAX_NAME_4_2.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME42")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_4_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_4_2
        {
            // Reads through the helper suffixed cUSTOMERTAXNAME42. Callers must handle a null
            // result.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME42(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME42(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME41 of CONFIGURATION.CUSTOMER_TAX_NAME_4_1.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME41")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_4_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_4_1
        {
            // Ends the 4_ group. Here, too, 50 characters is the longest value that fits.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME41(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME41(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME34 of CONFIGURATION.CUSTOMER_TAX_NAME_3_4.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME34")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_3_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_3_4
        {
            // The 3_ group starts here. The storage field is _cUSTOMERTAXNAME34, with the
            // underscore between 3 and 4 removed.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME34(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME34(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME33 of CONFIGURATION.CUSTOMER_TAX_NAME_3_3.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME33")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_3_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_3_3
        {
            // The same nullable VARCHAR(50) shape as its neighbours, read and written through its
            // own cUSTOMERTAXNAME33 helper pair.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME33(this);
            }
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME33(this, value);
            }
        }
        
        /// <summary>
        ///Property which represents mapping for cUSTOMERTAXNAME32 of CONFIGURATION.CUSTOMER_TAX_NAME_3_2.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_cUSTOMERTAXNAME32")]
        [Telerik.OpenAccess.ColumnAttribute("CUSTOMER_TAX_NAME_3_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.VarChar, IsNullable = true, Length = 50, Scale = 0, SqlType = "VARCHAR")]
        public virtual string CUSTOMER_TAX_NAME_3_2
        {
            // The lowest numbered tax name in this group reads through the helper suffixed
            // cUSTOMERTAXNAME32.
            get
            {
                return OpenAccessEnhancedGet_cUSTOMERTAXNAME32(this);
            }
            // Like every setter in this class, it passes this instance and the value straight to
            // the matching enhanced setter. No length or null check happens first.
            set
            {
                OpenAccessEnhancedSet_cUSTOMERTAXNAME32(this, value);
            }
        }
    }
}
