using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace Belsatra
{
#pragma warning disable 1591

///<summary>
///Define Hotel identification information
///</summary>
	public partial class CONFIGURATION
	{
        /// <summary>
        /// Backing fields for the mapped columns, one per property. Each field's type must match
        /// its property's type, because the enhanced accessors pass values between them unchanged.
        /// </summary>
        private int _iNDEX_NUMBER;
        private string _hOTEL_NAME;
        private string _hOTEL_ADDRESS_1;
        private string _hOTEL_ADDRESS_2;
        private string _hOTEL_CITY;
        private string _hOTEL_PROVINCE;
        private string _hOTEL_POSTAL_CODE;
        private string _hOTEL_COUNTRY;
        private string _hOTEL_TELEPHONE_1;
        private string _hOTEL_TELEPHONE_2;
        private string _hOTEL_FAX_1;
        private string _hOTEL_FAX_2;
        private string _hOTEL_EMAIL;
        private string _hOTEL_WEB_SITE_1;
        private string _hOTEL_WEB_SITE_2;
        private string _hOTEL_WEB_SITE_3;
        private string _hOTEL_WEB_SITE_4;
        private string _hOTEL_LANGUAGE_1;
        private string _hOTEL_LANGUAGE_2;
        private string _hOTEL_LANGUAGE_3;
        private string _hOTEL_LANGUAGE_4;
        /// <summary>
        /// The tinyint flags below are held as Nullable&lt;short&gt;, so null stays distinct from
        /// 0. Code that reads them with GetValueOrDefault() or a cast treats a missing value as 0.
        /// </summary>
        private System.Nullable<short> _aLLOW_VOIDING;
        private System.Nullable<short> _cHILDREN_ALLOWED;
        private System.Nullable<short> _pETS_ALLOWED;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_1;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_2;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_3;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_4;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_5;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_6;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_7;
        private System.Nullable<System.DateTime> _sTART_CLOSED_DATE_8;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_1;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_2;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_3;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_4;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_5;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_6;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_7;
        private System.Nullable<System.DateTime> _eND_CLOSED_DATE_8;
        private System.Nullable<System.DateTime> _cHECK_IN_TIME;
        private System.Nullable<System.DateTime> _cHECK_OUT_TIME;
        /// <summary>
        /// This flag and the other short flags hold the tinyint columns. Some are declared as plain
        /// short rather than Nullable&lt;short&gt;; those never hold null, and a fresh instance
        /// starts them at 0.
        /// </summary>
        private System.Nullable<short> _cHECK_ZERO_BALANCE;
        private string _cURRENCY_1;
        private string _cURRENCY_2;
        private string _cURRENCY_3;
        private string _cURRENCY_4;
        private System.Nullable<decimal> _cURRENCY_RATE_1;
        private System.Nullable<decimal> _cURRENCY_RATE_2;
        private System.Nullable<decimal> _cURRENCY_RATE_3;
        private System.Nullable<decimal> _cURRENCY_RATE_4;
        private string _cUSTOMER_LANGUAGE_1;
        private string _cUSTOMER_LANGUAGE_2;
        private string _cUSTOMER_LANGUAGE_3;
        private string _cUSTOMER_LANGUAGE_4;
        private string _sUB_FOLIO_LABEL_A;
        private string _sUB_FOLIO_LABEL_B;
        private string _sUB_FOLIO_LABEL_C;
        private string _sUB_FOLIO_LABEL_D;
        private System.Nullable<short> _sPLIT_PACKAGES;
        private System.Nullable<short> _oFFER_BEST_RATE;
        private System.Nullable<short> _jUMP_TO_POSTAL_CODE;
        /// <summary>
        /// Plain short, unlike _eMAIL_TLS_MODE further down, which is Nullable&lt;short&gt;. Treat
        /// the two differently when reading: only the TLS mode can be null.
        /// </summary>
        private short _eMAIL_SSL_MODE;
        private string _uSER_FIELD_TITLE_1;
        private string _uSER_FIELD_TITLE_2;
        private string _uSER_FIELD_TITLE_3;
        private string _uSER_FIELD_TITLE_4;
        private string _uSER_FIELD_TITLE_5;
        private string _uSER_FIELD_TITLE_6;
        private string _uSER_FIELD_TITLE_7;
        private string _uSER_FIELD_TITLE_8;
        private System.Nullable<short> _uSER_FIELD_TYPE_1;
        private System.Nullable<short> _uSER_FIELD_TYPE_2;
        private System.Nullable<short> _uSER_FIELD_TYPE_3;
        private System.Nullable<short> _uSER_FIELD_TYPE_4;
        private System.Nullable<short> _uSER_FIELD_TYPE_5;
        private System.Nullable<short> _uSER_FIELD_TYPE_6;
        private System.Nullable<short> _uSER_FIELD_TYPE_7;
        private System.Nullable<short> _uSER_FIELD_TYPE_8;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_1;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_2;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_3;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_4;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_5;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_6;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_7;
        private System.Nullable<short> _uSER_FIELD_DATA_TYPE_8;
        private System.Nullable<short> _uSER_FIELD_SIZE_1;
        private System.Nullable<short> _uSER_FIELD_SIZE_2;
        private System.Nullable<short> _uSER_FIELD_SIZE_3;
        private System.Nullable<short> _uSER_FIELD_SIZE_4;
        private System.Nullable<short> _uSER_FIELD_SIZE_5;
        private System.Nullable<short> _uSER_FIELD_SIZE_6;
        private System.Nullable<short> _uSER_FIELD_SIZE_7;
        private System.Nullable<short> _uSER_FIELD_SIZE_8;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_1;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_2;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_3;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_4;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_5;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_6;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_7;
        private System.Nullable<short> _uSER_FIELD_DECIMAL_8;
        private string _uSER_FIELD_LIST_1;
        private string _uSER_FIELD_LIST_2;
        private string _uSER_FIELD_LIST_3;
        private string _uSER_FIELD_LIST_4;
        private string _uSER_FIELD_LIST_5;
        private string _uSER_FIELD_LIST_6;
        private string _uSER_FIELD_LIST_7;
        private string _uSER_FIELD_LIST_8;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_1;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_2;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_3;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_4;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_5;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_6;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_7;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_CHECKIN_8;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_1;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_2;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_3;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_4;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_5;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_6;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_7;
        private System.Nullable<short> _uSER_FIELD_REQUIRED_RESERVE_8;
        private string _hOTEL_TAX_NAME_1_1;
        private string _hOTEL_TAX_NAME_1_2;
        private string _hOTEL_TAX_NAME_1_3;
        private string _hOTEL_TAX_NAME_2_1;
        private string _hOTEL_TAX_NAME_2_2;
        private string _hOTEL_TAX_NAME_2_3;
        private string _hOTEL_TAX_NAME_3_1;
        private string _hOTEL_TAX_NAME_3_2;
        private string _hOTEL_TAX_NAME_3_3;
        private string _hOTEL_TAX_NAME_4_1;
        private string _hOTEL_TAX_NAME_4_2;
        private string _hOTEL_TAX_NAME_4_3;
        private string _hOTEL_TAX_NAME_5_1;
        private string _hOTEL_TAX_NAME_5_2;
        private string _hOTEL_TAX_NAME_5_3;
        private System.Nullable<System.DateTime> _aUDIT_DATE;
        private System.Nullable<short> _cURRENT_SHIFT;
        private System.Nullable<short> _rESERVATION_AGE;
        private System.Nullable<short> _wEEKDAY_BITMAP;
        private System.Nullable<decimal> _dEFAULT_CREDIT_LIMIT;
        private System.Nullable<short> _dEFAULT_GRACE_DAYS;
        private System.Nullable<short> _dEFAULT_NET_DAYS;
        private System.Nullable<decimal> _dEFAULT_MINIMUM_FINANCE;
        private System.Nullable<decimal> _dEFAULT_ANNUAL_PERCENTAGE;
        private System.Nullable<short> _dEFAULT_CHECK_IN_DATE_OFFSET;
        private System.Nullable<short> _dEFAULT_NUMBER_ADULTS;
        private string _dEFAULT_ROOM_TYPE;
        private string _dEFAULT_HOLD_CODE;
        private System.Nullable<short> _lOCKOUT_MODE;
        private string _tRAINING_DATABASE;
        private string _dOCUMENT_PATH;
        private string _bACKUP_DIRECTORY;
        private string _rEGISTRATION_KEY;
        private string _dEFAULT_RATE_CODE;
        private System.Nullable<short> _aUTO_LEARN_POSTAL_CODES;
        private System.Nullable<int> _gL_CURRENCY_CODE;
        private System.Nullable<short> _pRINT_PACKAGE_DETAIL;
        private string _alleRel_SUPPORT_EMAIL;
        private string _alleRel_WEB_SITE;
        private System.Nullable<short> _dISPLAY_FOLIO_ON_CHECK_IN;
        private System.Nullable<short> _aUTOMATIC_RELEASE_GROUP_BLOCK;
        private System.Nullable<short> _tAKE_INDIVIDUAL_RESERVATION;
        private System.Nullable<short> _aCCEPT_MORE_ROOM_THAN_BLOCKED;
        private System.Nullable<System.DateTime> _aLLOTMENT_RELEASE_TIME;
        private System.Nullable<System.DateTime> _lAST_RELEASE_DATE;
        private System.Nullable<System.DateTime> _lAST_RELEASE_TIME;
        private System.Nullable<short> _oPEN_FOLIO_BEFORE_CHECK_IN;
        private System.Nullable<short> _aLLOW_TENTATIVE_GROUPS;
        private System.Nullable<short> _aSK_TENTATIVE_DEFINITIVE;
        private System.Nullable<short> _mICROS_THREE_LINES;
        private string _sTART_FISCAL_YEAR;
        /// <summary>
        /// Record-number fields that are plain int start at 0 on a fresh instance, not null, so 0
        /// is what an unset reference looks like here.
        /// </summary>
        private int _rECEIPT_PRINTER_RECORD_NO;
        private short _wALLPAPER_USE;
        private System.Nullable<short> _rEQUIRE_LAUNCH_PROGRAM;
        private System.Nullable<short> _vARIABLE_INVOICE_DAY_OF_MONTH;
        private System.Nullable<short> _bALANCE_FORWARD_MODE;
        private System.Nullable<short> _dEFAULT_DAY_OF_MONTH;
        private string _wALLPAPER_IMAGE;
        private string _wALLPAPER_ATTRIBUTE;
        private string _hOTEL_IMAGE;
        private short _cORPORATE_RATE_PRIORITY;
        private short _gROUP_RATE_PRIORITY;
        private short _mEMBER_RATE_PRIORITY;
        private string _eMAIL_SERVER;
        private System.Nullable<int> _eMAIL_PORT;
        private string _eMAIL_USERNAME;
        private string _eMAIL_PASSWORD;
        private string _hOTEL_SUPPORT_EMAIL;
        private string _oVERRIDE_RL_PASSWORD;
        private int _sERIAL_NUMBER;
        private System.Nullable<short> _mD_PRESENT;
        private string _cONTACT_FIRST_NAME;
        private string _cONTACT_LAST_NAME;
        private System.Nullable<int> _gL_TRAVEL_AGENT_CURRENCY_CODE;
        private short _aLLOW_DOUBLE_BOOKING;
        private short _rEPLACE_ADULTS_WITH_ROOMS;
        private string _belsaTra_FONT_TYPEFACE;
        private System.Nullable<short> _belsaTra_FONT_SIZE;
        private System.Nullable<int> _belsaTra_FONT_COLOUR;
        private System.Nullable<int> _belsaTra_FONT_STYLE;
        private short _cAPITALIZE_WORD;
        private short _dISPLAY_CANCEL_RAISONS;
        private System.Nullable<short> _cONF_LETTER_MULTIPLE_USERS;
        private short _eNABLE_INVENTORY_INCLUDE_TAX;
        private short _rEMINDER_EMAIL_DAYS;
        private short _rEMINDER_EMAIL_WEB_ONLY;
        private short _tHANK_YOU_EMAIL_DAYS;
        private short _tHANK_YOU_EMAIL_WEB_ONLY;
        private System.Nullable<short> _eMAIL_INVOICE_AUTOMATICALLY;
        private System.Nullable<int> _iNVOICE_LL_REF;
        private System.Nullable<short> _nIGHT_AUDIT_AUTOMATICALLY;
        private System.Nullable<System.DateTime> _nIGHT_AUDIT_TIME;
        private System.Nullable<short> _nIGHT_AUDIT_CHECK_IN;
        private System.Nullable<short> _nIGHT_AUDIT_PAY_CKECK_OUT;
        private System.Nullable<short> _nIGHT_AUDIT_LAST_STATUS;
        private System.Nullable<int> _kEYCARD_TIME_RULE;
        private System.Nullable<System.DateTime> _kEYCARD_DEFAULT_TIME;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_1;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_2;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_3;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_4;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_5;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_6;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_7;
        private System.Nullable<short> _uSER_FIELD_REQ_CHECKIN_BQ_8;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_1;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_2;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_3;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_4;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_5;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_6;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_7;
        private System.Nullable<short> _uSER_FIELD_REQ_RESERVE_BQ_8;
        private int _dAYS_BEFORE_DELETE_CREDIT_CARD;
        private string _rEMINDER_SUBJECT_LANGUAGE_1;
        private string _rEMINDER_SUBJECT_LANGUAGE_2;
        private string _rEMINDER_SUBJECT_LANGUAGE_3;
        private string _rEMINDER_SUBJECT_LANGUAGE_4;
        private string _tHANK_YOU_SUBJECT_LANGUAGE_1;
        private string _tHANK_YOU_SUBJECT_LANGUAGE_2;
        private string _tHANK_YOU_SUBJECT_LANGUAGE_3;
        private string _tHANK_YOU_SUBJECT_LANGUAGE_4;
        private string _rEMINDER_BODY_LANGUAGE_1;
        private string _rEMINDER_BODY_LANGUAGE_2;
        private string _rEMINDER_BODY_LANGUAGE_3;
        private string _rEMINDER_BODY_LANGUAGE_4;
        private string _tHANK_YOU_BODY_LANGUAGE_1;
        private string _tHANK_YOU_BODY_LANGUAGE_2;
        private string _tHANK_YOU_BODY_LANGUAGE_3;
        private string _tHANK_YOU_BODY_LANGUAGE_4;
        private System.Nullable<int> _aVAIL_ROOM_CHART_DATE_OFFSET;
        private short _lL_SEND_EMAIL_WITH_MAPI;
        private short _gET_CREDIT_CARD_FOR_DESK_FOLIO;
        private int _cANCELLATION_POLICY_RECORD_NO;
        private int _rEFERENCE_RR_RECORD_NO;
        private System.Nullable<int> _uPDATE_BY;
        private short _rEMINDER_EXCLUDE_MEETING_ROOM;
        private short _tHANK_YOU_EXCLUDE_MEETING_ROOM;
        private short _uSE_MESSENGER;
        private System.Nullable<short> _mOVE_TO_NEXT_ROOM;
        private System.Nullable<short> _oVERLAP_RESERVATIONS_WARNING;
        private System.Nullable<short> _mS_OFFICE_INSTALLED;
        private int _mESSAGE_EXPIRY_TIMES;
        private System.Nullable<short> _eMAIL_TLS_MODE;
        private string _cUSTOMER_TAX_NAME_5_4;
        private string _cUSTOMER_TAX_NAME_5_3;
        private string _cUSTOMER_TAX_NAME_5_2;
        private string _cUSTOMER_TAX_NAME_5_1;
        private string _cUSTOMER_TAX_NAME_4_4;
        private string _cUSTOMER_TAX_NAME_4_3;
        private string _cUSTOMER_TAX_NAME_4_2;
        private string _cUSTOMER_TAX_NAME_4_1;
        private string _cUSTOMER_TAX_NAME_3_4;
        private string _cUSTOMER_TAX_NAME_3_3;
        private string _cUSTOMER_TAX_NAME_3_2;
        private string _cUSTOMER_TAX_NAME_3_1;
        private string _cUSTOMER_TAX_NAME_2_4;
        private string _cUSTOMER_TAX_NAME_2_3;
        private string _cUSTOMER_TAX_NAME_2_2;
        private string _cUSTOMER_TAX_NAME_2_1;
        private string _cUSTOMER_TAX_NAME_1_4;
        private string _cUSTOMER_TAX_NAME_1_3;
        private string _cUSTOMER_TAX_NAME_1_2;
        private string _cUSTOMER_TAX_NAME_1_1;
      
		/// <summary>
		 /// Gets or sets the value of the INDEX_NUMBER field,
		 ///<summary>
		 ///Rate change count medium for the entire house
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : int
		 ///</remarks>
        public virtual int INDEX_NUMBER { 
			// Both accessors go through the enhanced get and set methods instead of touching
			// _iNDEX_NUMBER, and every property below does the same. Code in this partial class
			// that reads or writes a backing field directly skips those methods, so keep new
			// access on the properties.
			get {
				return OpenAccessEnhancedGet_iNDEX_NUMBER(this);
			}
			set {
				OpenAccessEnhancedSet_iNDEX_NUMBER(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_NAME field,
		 ///<summary>
		 ///Administrator name of the hotel. the name of the hotel BELSATRA
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(30)
		 ///</remarks>
        public virtual string HOTEL_NAME { 
			// The column is varchar(30). A longer name set here is not truncated by this property,
			// so limit its length before saving.
			get {
				return OpenAccessEnhancedGet_hOTEL_NAME(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_NAME(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_ADDRESS_1 field,
		 ///<summary>
		 ///Insert the first address of the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(40)
		 ///</remarks>
        public virtual string HOTEL_ADDRESS_1 { 
			// The column is varchar(40), wider than HOTEL_ADDRESS_2 at varchar(25). Text that fits
			// the first address line may not fit the second.
			get {
				return OpenAccessEnhancedGet_hOTEL_ADDRESS_1(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_ADDRESS_1(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_ADDRESS_2 field,
		 ///<summary>
		 ///Address of the second hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_ADDRESS_2 { 
			// The column is varchar(25), shorter than the first address line.
			get {
				return OpenAccessEnhancedGet_hOTEL_ADDRESS_2(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_ADDRESS_2(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_CITY field,
		 ///<summary>
		 ///The name of the city where the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_CITY { 
			// The city, province and country columns are each varchar(25).
			get {
				return OpenAccessEnhancedGet_hOTEL_CITY(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_CITY(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_PROVINCE field,
		 ///<summary>
		 ///The name of the state or province where is the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_PROVINCE { 
			get {
				return OpenAccessEnhancedGet_hOTEL_PROVINCE(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_PROVINCE(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_POSTAL_CODE field,
		 ///<summary>
		 ///postal code or zip code of the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(7)
		 ///</remarks>
        public virtual string HOTEL_POSTAL_CODE { 
			// The column is varchar(7), which is enough for a spaced code of six characters such
			// as "H2X 1Y4" but for little more.
			get {
				return OpenAccessEnhancedGet_hOTEL_POSTAL_CODE(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_POSTAL_CODE(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_COUNTRY field,
		 ///<summary>
		 ///The name of the country where the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_COUNTRY { 
			get {
				return OpenAccessEnhancedGet_hOTEL_COUNTRY(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_COUNTRY(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_TELEPHONE_1 field,
		 ///<summary>
		 ///The number is entered
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_TELEPHONE_1 { 
			// The telephone and fax columns are all varchar(25), so a number with an extension has
			// to fit in 25 characters.
			get {
				return OpenAccessEnhancedGet_hOTEL_TELEPHONE_1(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_TELEPHONE_1(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_TELEPHONE_2 field,
		 ///<summary>
		 ///The, name telephone number is the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_TELEPHONE_2 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_TELEPHONE_2(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_TELEPHONE_2(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_FAX_1 field,
		 ///<summary>
		 ///Fax number of the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_FAX_1 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_FAX_1(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_FAX_1(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_FAX_2 field,
		 ///<summary>
		 ///Sub-number fax hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(25)
		 ///</remarks>
        public virtual string HOTEL_FAX_2 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_FAX_2(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_FAX_2(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_EMAIL field,
		 ///<summary>
		 ///hotel email address
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(40)
		 ///</remarks>
        public virtual string HOTEL_EMAIL { 
			// The column is varchar(40), so longer e-mail addresses have to be shortened before
			// saving.
			get {
				return OpenAccessEnhancedGet_hOTEL_EMAIL(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_EMAIL(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_WEB_SITE_1 field,
		 ///<summary>
		 ///Web site A
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(40)
		 ///</remarks>
        public virtual string HOTEL_WEB_SITE_1 { 
			// The columns for web sites 1 and 2 are varchar(40), while those for 3 and 4 are
			// varchar(50). A value moved between slots must fit the smaller width.
			get {
				return OpenAccessEnhancedGet_hOTEL_WEB_SITE_1(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_WEB_SITE_1(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_WEB_SITE_2 field,
		 ///<summary>
		 ///Web site B
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(40)
		 ///</remarks>
        public virtual string HOTEL_WEB_SITE_2 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_WEB_SITE_2(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_WEB_SITE_2(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_WEB_SITE_3 field,
		 ///<summary>
		 ///Web site C
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(50)
		 ///</remarks>
        public virtual string HOTEL_WEB_SITE_3 { 
			// The column is varchar(50), wider than web sites 1 and 2.
			get {
				return OpenAccessEnhancedGet_hOTEL_WEB_SITE_3(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_WEB_SITE_3(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_WEB_SITE_4 field,
		 ///<summary>
		 ///Web site D
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(50)
		 ///</remarks>
        public virtual string HOTEL_WEB_SITE_4 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_WEB_SITE_4(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_WEB_SITE_4(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_LANGUAGE_1 field,
		 ///<summary>
		 ///Indicate in which language the email hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(2)
		 ///</remarks>
        public virtual string HOTEL_LANGUAGE_1 { 
			// The column is varchar(2), so only a two-character code fits, and the same limit
			// applies to HOTEL_LANGUAGE_2 to 4.
			get {
				return OpenAccessEnhancedGet_hOTEL_LANGUAGE_1(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_LANGUAGE_1(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_LANGUAGE_2 field,
		 ///<summary>
		 ///Indicate the municipality where are the emails for the client.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(2)
		 ///</remarks>
        public virtual string HOTEL_LANGUAGE_2 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_LANGUAGE_2(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_LANGUAGE_2(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_LANGUAGE_3 field,
		 ///<summary>
		 ///Indicate the country where are the emails for the client.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(2)
		 ///</remarks>
        public virtual string HOTEL_LANGUAGE_3 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_LANGUAGE_3(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_LANGUAGE_3(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the HOTEL_LANGUAGE_4 field,
		 ///<summary>
		 ///language where they are email for the client.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : varchar(2)
		 ///</remarks>
        public virtual string HOTEL_LANGUAGE_4 { 
			get {
				return OpenAccessEnhancedGet_hOTEL_LANGUAGE_4(this);
			}
			set {
				OpenAccessEnhancedSet_hOTEL_LANGUAGE_4(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the ALLOW_VOIDING field,
		 ///<summary>
		 ///REFUSED CANCELLATION - Make cancellation true or false. The cancellation author. If true, allow to cancel the previous day in the pvc audit night.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : tinyint
		 ///</remarks>
        public virtual System.Nullable<short> ALLOW_VOIDING { 
			// Nullable tinyint flag. The three states null, 0 and nonzero all round-trip, so do
			// not collapse null into false when saving.
			get {
				return OpenAccessEnhancedGet_aLLOW_VOIDING(this);
			}
			set {
				OpenAccessEnhancedSet_aLLOW_VOIDING(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the CHILDREN_ALLOWED field,
		 ///<summary>
		 ///In the State card board (ROOM PLAN) The User field Children wish to display the value that the reason ENFANT describe its meaning. Give the correct age according to hotel policy.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : tinyint
		 ///</remarks>
        public virtual System.Nullable<short> CHILDREN_ALLOWED { 
			// Nullable tinyint. The stored value is not limited to 0 or 1 by this property.
			get {
				return OpenAccessEnhancedGet_cHILDREN_ALLOWED(this);
			}
			set {
				OpenAccessEnhancedSet_cHILDREN_ALLOWED(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the PETS_ALLOWED field,
		 ///<summary>
		 ///In the State card board (ROOM PLAN) The office Pets choice to display the To enter information about the presence of animals in the room as defined in the reason Animal Hotel hosting hotel policy.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : tinyint
		 ///</remarks>
        public virtual System.Nullable<short> PETS_ALLOWED { 
			// Nullable tinyint with the same null, 0 and nonzero handling as CHILDREN_ALLOWED.
			get {
				return OpenAccessEnhancedGet_pETS_ALLOWED(this);
			}
			set {
				OpenAccessEnhancedSet_pETS_ALLOWED(this, value);
			}
		}
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_1 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_1 { 
		// The eight closed periods pair by suffix: START_CLOSED_DATE_n goes with
		// END_CLOSED_DATE_n. Reordering or renumbering one side breaks the pairing. Either side
		// may be null on its own, so a reader has to handle a start with no end and the reverse.
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_1(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_1(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_2 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_2 { 
		// Second closed period, paired with END_CLOSED_DATE_2.
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_2(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_2(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_3 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_3 { 
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_3(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_3(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_4 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_4 { 
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_4(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_4(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_5 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_5 { 
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_5(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_5(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_6 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_6 { 
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_6(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_6(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_7 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_7 { 
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_7(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_7(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the START_CLOSED_DATE_8 field,
		 ///<summary>
		 ///Start date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_8 { 
		get {
				return OpenAccessEnhancedGet_sTART_CLOSED_DATE_8(this);
			}
		set {
				OpenAccessEnhancedSet_sTART_CLOSED_DATE_8(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_1 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_1 { 
		// End of the closed period started by START_CLOSED_DATE_1. Nothing in this class checks
		// that the end falls on or after its start.
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_1(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_1(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_2 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_2 { 
		// Closes the period opened by START_CLOSED_DATE_2.
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_2(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_2(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_3 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_3 { 
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_3(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_3(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_4 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_4 { 
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_4(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_4(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_5 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_5 { 
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_5(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_5(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_6 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_6 { 
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_6(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_6(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_7 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_7 { 
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_7(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_7(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the END_CLOSED_DATE_8 field,
		 ///<summary>
		 ///End date to close the hotel
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> END_CLOSED_DATE_8 { 
		get {
				return OpenAccessEnhancedGet_eND_CLOSED_DATE_8(this);
			}
		set {
				OpenAccessEnhancedSet_eND_CLOSED_DATE_8(this, value);
			}
		}
		
		/// <summary>
		 /// Gets or sets the value of the CHECK_IN_TIME field,
		 ///<summary>
		 ///Defines the time that a customer CAN BE check-in IN MINGUS including mode 'Check-in hours only'.
		 ///</summary>
		 ///<remarks>
		 ///SQL Type : datetime
		 ///</remarks>
        public virtual System.Nullable<System.DateTime> CHECK_IN_TIME { 
			// The value is a full DateTime although the column holds a time of day. Code that
			// compares only times should ignore the date part it carries.
			get {
				return OpenAccessEnhancedGet_cHECK_IN_TIME(this);
			}
			set {
				OpenAccessEnhancedSet_cHECK_IN_TIME(this, value);
			}
		}
        
        /// <summary>
        /// Mirrors CHECK_IN_TIME: a nullable DateTime read and written through the enhanced
        /// accessors. Null means no check-out time is set.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CHECK_OUT_TIME { 
		get {
				return OpenAccessEnhancedGet_cHECK_OUT_TIME(this);
			}
		set {
				OpenAccessEnhancedSet_cHECK_OUT_TIME(this, value);
			}
		}
		
	}

#pragma warning restore 1591
}
