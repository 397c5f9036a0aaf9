/*
 * Maps the database table CONFIGURATION onto the partial class CONFIGURATION through Telerik
 * OpenAccess attributes. Each property has a ColumnAttribute that gives its column name, SQL type,
 * length and nullability. Each also has a StorageAttribute that names the backing field OpenAccess
 * reads and writes. The accessors only pass values to and from those fields, so every rule about
 * type, range, length and nullability lives in the attributes and the database, not in code.
 * INDEX_NUMBER is the one column marked as primary key, and the class-level cache attribute turns
 * off OpenAccess caching for these objects.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Database
{
    #region CONFIGURATION
    
    [global::Telerik.OpenAccess.TableAttribute("CONFIGURATION")]
    [global::Telerik.OpenAccess.CacheStrategyAttribute(global::Telerik.OpenAccess.Metadata.CacheStrategy.No)]
    public partial class CONFIGURATION
    {
        #region Properties
        
        /// <summary>
        /// The SMALLINT column maps to Nullable&lt;short&gt;, so HasValue being false stands for a
        /// NULL column. Values must fit in -32768 to 32767. An unchecked cast such as (short)40000
        /// wraps to -25536 before it ever reaches this setter.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("NIGHT_AUDIT_LAST_STATUS", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_nIGHTAUDITLASTSTATUS")]
        public virtual System.Nullable<short> NIGHT_AUDIT_LAST_STATUS
        {
            get
            {
                // Returns the field as it stands, with no default substituted, so a column loaded
                // as NULL comes back as null to the caller.
                return this._nIGHTAUDITLASTSTATUS;
            }
            set
            {
                // Stores the value with no range, null or change check, so nothing in this class
                // rejects an assignment; only the database can refuse it on save.
                this._nIGHTAUDITLASTSTATUS = value;
            }
        }
        /// <summary>
        /// Uses the same SMALLINT-to-short? mapping as the property above. The column name and the
        /// StorageAttribute string are what tie it to storage, so renaming the column or the field
        /// means editing the matching string here.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("NIGHT_AUDIT_CHECK_IN", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_nIGHTAUDITCHECKIN")]
        public virtual System.Nullable<short> NIGHT_AUDIT_CHECK_IN
        {
            get
            {
                return this._nIGHTAUDITCHECKIN;
            }
            set
            {
                this._nIGHTAUDITCHECKIN = value;
            }
        }
        /// <summary>
        /// Nullable like the other night-audit columns. Readers must handle null, for example with
        /// GetValueOrDefault(), which yields 0 when the column is NULL.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("NIGHT_AUDIT_AUTOMATICALLY", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_nIGHTAUDITAUTOMATICALLY")]
        public virtual System.Nullable<short> NIGHT_AUDIT_AUTOMATICALLY
        {
            get
            {
                return this._nIGHTAUDITAUTOMATICALLY;
            }
            set
            {
                this._nIGHTAUDITAUTOMATICALLY = value;
            }
        }
        /// <summary>
        /// The property name and the field named in StorageAttribute differ. OpenAccess finds the
        /// field by that string, so renaming only the property leaves the mapping intact, while
        /// renaming the field needs this string changed too. The ColumnAttribute leaves out
        /// IsNullable.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ALLEREL_WEB_SITE", Length = 100, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_mINGUSWEBSITE")]
        public virtual System.String ALLEREL_WEB_SITE
        {
            get
            {
                return this._mINGUSWEBSITE;
            }
            set
            {
                this._mINGUSWEBSITE = value;
            }
        }
        /// <summary>
        /// Like ALLEREL_WEB_SITE, this ColumnAttribute omits IsNullable, yet the C# type is string
        /// and the setter accepts null. The declared limit is VARCHAR(100), which the setter does
        /// not check.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("ALLEREL_SUPPORT_EMAIL", Length = 100, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_mINGUSSUPPORTEMAIL")]
        public virtual System.String ALLEREL_SUPPORT_EMAIL
        {
            get
            {
                return this._mINGUSSUPPORTEMAIL;
            }
            set
            {
                this._mINGUSSUPPORTEMAIL = value;
            }
        }
        /// <summary>
        /// IsNullable = true with a short? type, so a NULL column loads as null and not as 0; code
        /// that needs a number must pick its own default.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("MICROS_THREE_LINES", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_mICROSTHREELINES")]
        public virtual System.Nullable<short> MICROS_THREE_LINES
        {
            get
            {
                return this._mICROSTHREELINES;
            }
            set
            {
                this._mICROSTHREELINES = value;
            }
        }
        /// <summary>
        /// Unlike the nullable SMALLINT properties around it, this is a plain short and its
        /// ColumnAttribute omits IsNullable, so the object has no way to hold a missing value for
        /// this column.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("MEMBER_RATE_PRIORITY", Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_mEMBERRATEPRIORITY")]
        public virtual short MEMBER_RATE_PRIORITY
        {
            get
            {
                // Always returns a short, never null, because the property type is not Nullable.
                return this._mEMBERRATEPRIORITY;
            }
            set
            {
                this._mEMBERRATEPRIORITY = value;
            }
        }
        /// <summary>
        /// Another nullable SMALLINT. Comparisons such as MD_PRESENT == 1 are false when the value
        /// is null, so a null and a 0 both fail that test.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("MD_PRESENT", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_mDPRESENT")]
        public virtual System.Nullable<short> MD_PRESENT
        {
            get
            {
                return this._mDPRESENT;
            }
            set
            {
                this._mDPRESENT = value;
            }
        }
        /// <summary>
        /// Nullable SMALLINT. A switch on this property needs a null case or a GetValueOrDefault()
        /// call, since null matches no numeric label.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("LOCKOUT_MODE", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_lOCKOUTMODE")]
        public virtual System.Nullable<short> LOCKOUT_MODE
        {
            get
            {
                return this._lOCKOUTMODE;
            }
            set
            {
                this._lOCKOUTMODE = value;
            }
        }
        /// <summary>
        /// A SQL TIME column mapped to DateTime?. Only the time of day is persisted, so setting
        /// 14:30 on any calendar day saves the same 14:30:00. After a round trip, compare TimeOfDay
        /// and not the whole DateTime.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("LAST_RELEASE_TIME", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Time, Scale = 0, SqlType = "TIME")]
        [global::Telerik.OpenAccess.StorageAttribute("_lASTRELEASETIME")]
        public virtual System.Nullable<System.DateTime> LAST_RELEASE_TIME
        {
            get
            {
                return this._lASTRELEASETIME;
            }
            set
            {
                this._lASTRELEASETIME = value;
            }
        }
        /// <summary>
        /// A SQL DATE column mapped to DateTime?. Only the day is persisted, so a value of 23:59 on
        /// some day reloads with its time part gone. Compare .Date when checking for changes.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("LAST_RELEASE_DATE", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Date, Scale = 0, SqlType = "DATE")]
        [global::Telerik.OpenAccess.StorageAttribute("_lASTRELEASEDATE")]
        public virtual System.Nullable<System.DateTime> LAST_RELEASE_DATE
        {
            get
            {
                return this._lASTRELEASEDATE;
            }
            set
            {
                this._lASTRELEASEDATE = value;
            }
        }
        /// <summary>
        /// An INTEGER column mapped to int?, which covers -2147483648 to 2147483647. It is
        /// nullable, so callers must handle an unset value.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("KEYCARD_TIME_RULE", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int32, Scale = 0, SqlType = "INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_kEYCARDTIMERULE")]
        public virtual System.Nullable<int> KEYCARD_TIME_RULE
        {
            get
            {
                return this._kEYCARDTIMERULE;
            }
            set
            {
                this._kEYCARDTIMERULE = value;
            }
        }
        /// <summary>
        /// A TIME column stored in DateTime?, as with LAST_RELEASE_TIME. Any date part assigned
        /// here is not kept by the column.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("KEYCARD_DEFAULT_TIME", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Time, Scale = 0, SqlType = "TIME")]
        [global::Telerik.OpenAccess.StorageAttribute("_kEYCARDDEFAULTTIME")]
        public virtual System.Nullable<System.DateTime> KEYCARD_DEFAULT_TIME
        {
            get
            {
                return this._kEYCARDDEFAULTTIME;
            }
            set
            {
                this._kEYCARDDEFAULTTIME = value;
            }
        }
        /// <summary>
        /// Nullable SMALLINT. Length = 0 on numeric columns means no length applies; only the short
        /// range limits values.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("JUMP_TO_POSTAL_CODE", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_jUMPTOPOSTALCODE")]
        public virtual System.Nullable<short> JUMP_TO_POSTAL_CODE
        {
            get
            {
                return this._jUMPTOPOSTALCODE;
            }
            set
            {
                this._jUMPTOPOSTALCODE = value;
            }
        }
        /// <summary>
        /// Nullable INTEGER mapped to int?, so values beyond the int range cannot be assigned
        /// without an explicit cast, which would wrap in an unchecked context.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("INVOICE_LL_REF", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int32, Scale = 0, SqlType = "INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_iNVOICELLREF")]
        public virtual System.Nullable<int> INVOICE_LL_REF
        {
            get
            {
                return this._iNVOICELLREF;
            }
            set
            {
                this._iNVOICELLREF = value;
            }
        }
        /// <summary>
        /// The only column marked IsPrimaryKey here, so it is the key OpenAccess uses to tell
        /// CONFIGURATION rows apart. Its type is a plain Int32 and its ColumnAttribute omits
        /// IsNullable, so it always holds a number.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("INDEX_NUMBER", IsPrimaryKey = true, Length = 0, OpenAccessType = OpenAccessType.Int32, Scale = 0, SqlType = "INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_iNDEXNUMBER")]
        public virtual System.Int32 INDEX_NUMBER
        {
            get
            {
                return this._iNDEXNUMBER;
            }
            set
            {
                // Assigns the key value with no uniqueness check; two objects given the same
                // number point at the same row key, and the database decides what happens on save.
                this._iNDEXNUMBER = value;
            }
        }
        /// <summary>
        /// The StorageAttribute string mixes upper and lower case. C# field names are
        /// case-sensitive, so the string must match the field's spelling exactly for OpenAccess to
        /// bind it. The column is VARCHAR(50).
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("BELSATRA_FONT_TYPEFACE", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_belsaTraFONTTYPEFACE")]
        public virtual System.String BELSATRA_FONT_TYPEFACE
        {
            get
            {
                return this._belsaTraFONTTYPEFACE;
            }
            set
            {
                this._belsaTraFONTTYPEFACE = value;
            }
        }
        /// <summary>
        /// This font setting is INTEGER (int?), while the size below is SMALLINT (short?). Values
        /// copied between them need casts, and int to short can wrap above 32767.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("BELSATRA_FONT_STYLE", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int32, Scale = 0, SqlType = "INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_belsaTraFONTSTYLE")]
        public virtual System.Nullable<int> BELSATRA_FONT_STYLE
        {
            get
            {
                return this._belsaTraFONTSTYLE;
            }
            set
            {
                this._belsaTraFONTSTYLE = value;
            }
        }
        /// <summary>
        /// Nullable SMALLINT, so a size above 32767 cannot be held. For example, (short)40000
        /// becomes -25536.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("BELSATRA_FONT_SIZE", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int16, Scale = 0, SqlType = "SMALLINT")]
        [global::Telerik.OpenAccess.StorageAttribute("_belsaTraFONTSIZE")]
        public virtual System.Nullable<short> BELSATRA_FONT_SIZE
        {
            get
            {
                return this._belsaTraFONTSIZE;
            }
            set
            {
                this._belsaTraFONTSIZE = value;
            }
        }
        /// <summary>
        /// Nullable INTEGER. The full int range is allowed, including negative values, since
        /// nothing here restricts the sign.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("BELSATRA_FONT_COLOUR", IsNullable = true, Length = 0, OpenAccessType = OpenAccessType.Int32, Scale = 0, SqlType = "INTEGER")]
        [global::Telerik.OpenAccess.StorageAttribute("_belsaTraFONTCOLOUR")]
        public virtual System.Nullable<int> BELSATRA_FONT_COLOUR
        {
            get
            {
                return this._belsaTraFONTCOLOUR;
            }
            set
            {
                this._belsaTraFONTCOLOUR = value;
            }
        }
        /// <summary>
        /// The four HOTEL_WEB_SITE_n columns are declared from 4 down to 1. Declaration order has
        /// no effect on mapping, because each property binds to its column by name. Each column is
        /// VARCHAR(255) and nullable.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_WEB_SITE_4", IsNullable = true, Length = 255, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELWEBSITE4")]
        public virtual System.String HOTEL_WEB_SITE_4
        {
            get
            {
                return this._hOTELWEBSITE4;
            }
            set
            {
                this._hOTELWEBSITE4 = value;
            }
        }
        /// <summary>
        /// Same shape as HOTEL_WEB_SITE_4: a nullable VARCHAR(255), with no length check in the
        /// setter.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_WEB_SITE_3", IsNullable = true, Length = 255, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELWEBSITE3")]
        public virtual System.String HOTEL_WEB_SITE_3
        {
            get
            {
                return this._hOTELWEBSITE3;
            }
            set
            {
                this._hOTELWEBSITE3 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(255) like its siblings; a longer string passes the setter untouched.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_WEB_SITE_2", IsNullable = true, Length = 255, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELWEBSITE2")]
        public virtual System.String HOTEL_WEB_SITE_2
        {
            get
            {
                return this._hOTELWEBSITE2;
            }
            set
            {
                this._hOTELWEBSITE2 = value;
            }
        }
        /// <summary>
        /// The lowest-numbered web-site column, declared last of the four.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_WEB_SITE_1", IsNullable = true, Length = 255, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELWEBSITE1")]
        public virtual System.String HOTEL_WEB_SITE_1
        {
            get
            {
                return this._hOTELWEBSITE1;
            }
            set
            {
                this._hOTELWEBSITE1 = value;
            }
        }
        /// <summary>
        /// A nullable VARCHAR(20) stored as a string, so any characters are accepted; the setter
        /// does no format or length check.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TELEPHONE_2", IsNullable = true, Length = 20, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTELEPHONE2")]
        public virtual System.String HOTEL_TELEPHONE_2
        {
            get
            {
                return this._hOTELTELEPHONE2;
            }
            set
            {
                this._hOTELTELEPHONE2 = value;
            }
        }
        /// <summary>
        /// Same mapping as HOTEL_TELEPHONE_2: VARCHAR(20), nullable.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TELEPHONE_1", IsNullable = true, Length = 20, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTELEPHONE1")]
        public virtual System.String HOTEL_TELEPHONE_1
        {
            get
            {
                return this._hOTELTELEPHONE1;
            }
            set
            {
                this._hOTELTELEPHONE1 = value;
            }
        }
        /// <summary>
        /// One of fifteen HOTEL_TAX_NAME_i_j properties, with i from 1 to 5 and j from 1 to 3. They
        /// are declared from 5_3 down to 1_1. Each is a nullable VARCHAR(50) bound by its own
        /// column and field names.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_5_3", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME53")]
        public virtual System.String HOTEL_TAX_NAME_5_3
        {
            get
            {
                return this._hOTELTAXNAME53;
            }
            set
            {
                this._hOTELTAXNAME53 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), mapped like the rest of the tax-name grid.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_5_2", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME52")]
        public virtual System.String HOTEL_TAX_NAME_5_2
        {
            get
            {
                return this._hOTELTAXNAME52;
            }
            set
            {
                this._hOTELTAXNAME52 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50). The two numbers in the name appear the same way in the column name
        /// and the StorageAttribute field.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_5_1", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME51")]
        public virtual System.String HOTEL_TAX_NAME_5_1
        {
            get
            {
                return this._hOTELTAXNAME51;
            }
            set
            {
                this._hOTELTAXNAME51 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50). It is the first of the 4_j group as declared.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_4_3", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME43")]
        public virtual System.String HOTEL_TAX_NAME_4_3
        {
            get
            {
                return this._hOTELTAXNAME43;
            }
            set
            {
                this._hOTELTAXNAME43 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), mapped like 4_3.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_4_2", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME42")]
        public virtual System.String HOTEL_TAX_NAME_4_2
        {
            get
            {
                return this._hOTELTAXNAME42;
            }
            set
            {
                this._hOTELTAXNAME42 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), the last declared of the 4_j group.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_4_1", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME41")]
        public virtual System.String HOTEL_TAX_NAME_4_1
        {
            get
            {
                return this._hOTELTAXNAME41;
            }
            set
            {
                this._hOTELTAXNAME41 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50). The 3_j group follows the same column and field naming.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_3_3", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME33")]
        public virtual System.String HOTEL_TAX_NAME_3_3
        {
            get
            {
                return this._hOTELTAXNAME33;
            }
            set
            {
                this._hOTELTAXNAME33 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), mapped like 3_3.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_3_2", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME32")]
        public virtual System.String HOTEL_TAX_NAME_3_2
        {
            get
            {
                return this._hOTELTAXNAME32;
            }
            set
            {
                this._hOTELTAXNAME32 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), the last declared of the 3_j group.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_3_1", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME31")]
        public virtual System.String HOTEL_TAX_NAME_3_1
        {
            get
            {
                return this._hOTELTAXNAME31;
            }
            set
            {
                this._hOTELTAXNAME31 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50). The 2_j group starts here.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_2_3", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME23")]
        public virtual System.String HOTEL_TAX_NAME_2_3
        {
            get
            {
                return this._hOTELTAXNAME23;
            }
            set
            {
                this._hOTELTAXNAME23 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), mapped like 2_3.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_2_2", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME22")]
        public virtual System.String HOTEL_TAX_NAME_2_2
        {
            get
            {
                return this._hOTELTAXNAME22;
            }
            set
            {
                this._hOTELTAXNAME22 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), the last declared of the 2_j group.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_2_1", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME21")]
        public virtual System.String HOTEL_TAX_NAME_2_1
        {
            get
            {
                return this._hOTELTAXNAME21;
            }
            set
            {
                this._hOTELTAXNAME21 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50). The 1_j group starts here.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_1_3", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME13")]
        public virtual System.String HOTEL_TAX_NAME_1_3
        {
            get
            {
                return this._hOTELTAXNAME13;
            }
            set
            {
                this._hOTELTAXNAME13 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), mapped like 1_3.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_1_2", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME12")]
        public virtual System.String HOTEL_TAX_NAME_1_2
        {
            get
            {
                return this._hOTELTAXNAME12;
            }
            set
            {
                this._hOTELTAXNAME12 = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50), the last of the fifteen tax-name properties as declared.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_TAX_NAME_1_1", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELTAXNAME11")]
        public virtual System.String HOTEL_TAX_NAME_1_1
        {
            get
            {
                return this._hOTELTAXNAME11;
            }
            set
            {
                this._hOTELTAXNAME11 = value;
            }
        }
        /// <summary>
        /// Nullable, unlike ALLEREL_SUPPORT_EMAIL, so this contact may be absent while the other is
        /// expected to be present.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_SUPPORT_EMAIL", IsNullable = true, Length = 100, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELSUPPORTEMAIL")]
        public virtual System.String HOTEL_SUPPORT_EMAIL
        {
            // Can return null when the column is NULL, so callers that send or show this value
            // must check for it.
            get
            {
                return this._hOTELSUPPORTEMAIL;
            }
            set
            {
                this._hOTELSUPPORTEMAIL = value;
            }
        }
        /// <summary>
        /// VARCHAR(3), not CHAR like the language columns, so a shorter value is stored as given
        /// without blank padding.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_PROVINCE", IsNullable = true, Length = 3, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELPROVINCE")]
        public virtual System.String HOTEL_PROVINCE
        {
            get
            {
                return this._hOTELPROVINCE;
            }
            set
            {
                this._hOTELPROVINCE = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(10), kept as a string so leading zeros and letters survive; no format
        /// check is done here.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_POSTAL_CODE", IsNullable = true, Length = 10, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELPOSTALCODE")]
        public virtual System.String HOTEL_POSTAL_CODE
        {
            get
            {
                return this._hOTELPOSTALCODE;
            }
            set
            {
                this._hOTELPOSTALCODE = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(50). The setter accepts longer names, so any trimming must happen
        /// before assignment.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_NAME", IsNullable = true, Length = 50, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELNAME")]
        public virtual System.String HOTEL_NAME
        {
            get
            {
                return this._hOTELNAME;
            }
            set
            {
                this._hOTELNAME = value;
            }
        }
        /// <summary>
        /// CHAR(3) is fixed length, and standard SQL pads shorter values with spaces. A two-letter
        /// code may therefore read back with a trailing space, so compare trimmed values.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_LANGUAGE_4", IsNullable = true, Length = 3, OpenAccessType = OpenAccessType.StringFixedLength, Scale = 0, SqlType = "CHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELLANGUAGE4")]
        public virtual System.String HOTEL_LANGUAGE_4
        {
            get
            {
                return this._hOTELLANGUAGE4;
            }
            set
            {
                this._hOTELLANGUAGE4 = value;
            }
        }
        /// <summary>
        /// Fixed-length CHAR(3), like HOTEL_LANGUAGE_4, with the same trailing-space padding on
        /// short values.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_LANGUAGE_3", IsNullable = true, Length = 3, OpenAccessType = OpenAccessType.StringFixedLength, Scale = 0, SqlType = "CHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELLANGUAGE3")]
        public virtual System.String HOTEL_LANGUAGE_3
        {
            get
            {
                return this._hOTELLANGUAGE3;
            }
            set
            {
                this._hOTELLANGUAGE3 = value;
            }
        }
        /// <summary>
        /// Fixed-length CHAR(3). Equality checks against unpadded literals should trim first.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_LANGUAGE_2", IsNullable = true, Length = 3, OpenAccessType = OpenAccessType.StringFixedLength, Scale = 0, SqlType = "CHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELLANGUAGE2")]
        public virtual System.String HOTEL_LANGUAGE_2
        {
            get
            {
                return this._hOTELLANGUAGE2;
            }
            set
            {
                this._hOTELLANGUAGE2 = value;
            }
        }
        /// <summary>
        /// Fixed-length CHAR(3), declared last of the four language columns.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_LANGUAGE_1", IsNullable = true, Length = 3, OpenAccessType = OpenAccessType.StringFixedLength, Scale = 0, SqlType = "CHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELLANGUAGE1")]
        public virtual System.String HOTEL_LANGUAGE_1
        {
            get
            {
                return this._hOTELLANGUAGE1;
            }
            set
            {
                this._hOTELLANGUAGE1 = value;
            }
        }
        /// <summary>
        /// A nullable VARCHAR(200) holding text, not binary data. Whatever string is assigned is
        /// what gets stored.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_IMAGE", IsNullable = true, Length = 200, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELIMAGE")]
        public virtual System.String HOTEL_IMAGE
        {
            get
            {
                return this._hOTELIMAGE;
            }
            set
            {
                this._hOTELIMAGE = value;
            }
        }
        /// <summary>
        /// Nullable VARCHAR(20), mapped like the telephone columns.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_FAX_2", IsNullable = true, Length = 20, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELFAX2")]
        public virtual System.String HOTEL_FAX_2
        {
            get
            {
                return this._hOTELFAX2;
            }
            set
            {
                this._hOTELFAX2 = value;
            }
        }
        /// <summary>
        /// Same VARCHAR(20) mapping as HOTEL_FAX_2; it is the last column property in the class.
        /// </summary>
        [global::Telerik.OpenAccess.ColumnAttribute("HOTEL_FAX_1", IsNullable = true, Length = 20, OpenAccessType = OpenAccessType.StringVariableLength, Scale = 0, SqlType = "VARCHAR")]
        [global::Telerik.OpenAccess.StorageAttribute("_hOTELFAX1")]
        public virtual System.String HOTEL_FAX_1
        {
            get
            {
                return this._hOTELFAX1;
            }
            set
            {
                this._hOTELFAX1 = value;
            }
        }
        #endregion
    }
    #endregion
}
