/*
 * Holds one CONFIGURATION record's settings as persistent properties for the Telerik OpenAccess
 * ORM, each marked with both FieldAttribute and PersistentAttribute. Every getter and setter hands
 * this instance, and on set the new value, to its own OpenAccessEnhancedGet_ or
 * OpenAccessEnhancedSet_ method, so no property reads or writes a field of its own. No property
 * adds logic, validation, defaults or conversion, so callers see exactly what the helper returns
 * and store exactly what they assign. The value shapes are string, nullable short, int or
 * DateTime, and plain short or int, and the shape alone decides whether a reader must handle null.
 * The properties share no state in this code and need no call order among themselves.
 */
using System;
using Telerik.OpenAccess;

namespace Belsatra
{
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public partial class CONFIGURATION
    {
        /// <summary>
        /// Nullable short, so a read can yield null as well as a number. Reading .Value on a null
        /// Nullable throws InvalidOperationException, so date arithmetic built on this offset needs
        /// a HasValue test first.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> DEFAULT_CHECK_IN_DATE_OFFSET
        {
            get
            {
                return  OpenAccessEnhancedGet_dEFAULT_CHECK_IN_DATE_OFFSET(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULT_CHECK_IN_DATE_OFFSET(this, value);
            }
        }
        
        /// <summary>
        /// The setter passes the value straight to its helper with no range check, so zero,
        /// negative or very large adult counts are kept as assigned. Null is also accepted because
        /// the type is nullable.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> DEFAULT_NUMBER_ADULTS
        {
            get
            {
                return  OpenAccessEnhancedGet_dEFAULT_NUMBER_ADULTS(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULT_NUMBER_ADULTS(this, value);
            }
        }
        
        /// <summary>
        /// A string, so a read may return null, empty or any text. Nothing here trims, upper-cases
        /// or checks length, so a lookup against room types matches only the exact text stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string DEFAULT_ROOM_TYPE
        {
            get
            {
                return  OpenAccessEnhancedGet_dEFAULT_ROOM_TYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULT_ROOM_TYPE(this, value);
            }
        }
        
        /// <summary>
        /// The string is forwarded untouched in both directions. Null and empty stay distinct
        /// values, and the property does not turn one into the other.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string DEFAULT_HOLD_CODE
        {
            get
            {
                return  OpenAccessEnhancedGet_dEFAULT_HOLD_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULT_HOLD_CODE(this, value);
            }
        }
        
        /// <summary>
        /// The type caps the value at −32,768 to 32,767. Assigning an int needs an explicit cast,
        /// and in an unchecked context (short)40000 becomes −25,536 before it ever reaches the
        /// setter.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> LOCKOUT_MODE
        {
            get
            {
                return  OpenAccessEnhancedGet_lOCKOUT_MODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_lOCKOUT_MODE(this, value);
            }
        }
        
        /// <summary>
        /// The string is stored and returned as given, with no check that it names anything that
        /// exists. Any lookup using it fails or succeeds outside this property.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string TRAINING_DATABASE
        {
            get
            {
                return  OpenAccessEnhancedGet_tRAINING_DATABASE(this);
            }
            set
            {
                OpenAccessEnhancedSet_tRAINING_DATABASE(this, value);
            }
        }
        
        /// <summary>
        /// Kept as a plain string, not a path type. No normalisation happens here, so a relative
        /// path or a trailing separator reaches readers exactly as it was written.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string DOCUMENT_PATH
        {
            get
            {
                return  OpenAccessEnhancedGet_dOCUMENT_PATH(this);
            }
            set
            {
                OpenAccessEnhancedSet_dOCUMENT_PATH(this, value);
            }
        }
        
        /// <summary>
        /// Stored and read as plain text, like DOCUMENT_PATH, and independent of it. Setting one
        /// does not change the other.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string BACKUP_DIRECTORY
        {
            get
            {
                return  OpenAccessEnhancedGet_bACKUP_DIRECTORY(this);
            }
            set
            {
                OpenAccessEnhancedSet_bACKUP_DIRECTORY(this, value);
            }
        }
        
        /// <summary>
        /// The string passes through both accessors with no transformation or format check.
        /// Whatever text is assigned is what the next read returns.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REGISTRATION_KEY
        {
            get
            {
                return  OpenAccessEnhancedGet_rEGISTRATION_KEY(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEGISTRATION_KEY(this, value);
            }
        }
        
        /// <summary>
        /// The text is forwarded as is, with no match against any list of codes in this property.
        /// An unknown code is stored without complaint.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string DEFAULT_RATE_CODE
        {
            get
            {
                return  OpenAccessEnhancedGet_dEFAULT_RATE_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULT_RATE_CODE(this, value);
            }
        }
        
        /// <summary>
        /// A read can give three states: null, zero or nonzero. A lifted comparison such as
        /// AUTO_LEARN_POSTAL_CODES == 1 yields false when the value is null, so null behaves like
        /// "not set" in such a test.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> AUTO_LEARN_POSTAL_CODES
        {
            get
            {
                return  OpenAccessEnhancedGet_aUTO_LEARN_POSTAL_CODES(this);
            }
            set
            {
                OpenAccessEnhancedSet_aUTO_LEARN_POSTAL_CODES(this, value);
            }
        }
        
        /// <summary>
        /// Nullable int, so its range reaches 2,147,483,647. A test like GL_CURRENCY_CODE == 0 is
        /// false when the value is null, so null and zero are not the same here.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> GL_CURRENCY_CODE
        {
            get
            {
                return  OpenAccessEnhancedGet_gL_CURRENCY_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_gL_CURRENCY_CODE(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short with the same three read states as the other nullable flags. Reading
        /// .Value without a HasValue test throws when nothing is stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> PRINT_PACKAGE_DETAIL
        {
            get
            {
                return  OpenAccessEnhancedGet_pRINT_PACKAGE_DETAIL(this);
            }
            set
            {
                OpenAccessEnhancedSet_pRINT_PACKAGE_DETAIL(this, value);
            }
        }
        
        /// <summary>
        /// The helper suffix is written alleRel_ rather than in the property's upper case. A search
        /// for the property name in its exact case will not find this getter/setter pair.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string ALLEREL_SUPPORT_EMAIL
        {
            get
            {
                return  OpenAccessEnhancedGet_alleRel_SUPPORT_EMAIL(this);
            }
            set
            {
                OpenAccessEnhancedSet_alleRel_SUPPORT_EMAIL(this, value);
            }
        }
        
        /// <summary>
        /// It uses the same mixed-case alleRel_ helper suffix as ALLEREL_SUPPORT_EMAIL. The string
        /// is not checked as a URL here and is returned exactly as stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string ALLEREL_WEB_SITE
        {
            get
            {
                return  OpenAccessEnhancedGet_alleRel_WEB_SITE(this);
            }
            set
            {
                OpenAccessEnhancedSet_alleRel_WEB_SITE(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short. As with the other nullable flags, callers must treat null separately
        /// from zero, because equality tests against a number are false for null.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> DISPLAY_FOLIO_ON_CHECK_IN
        {
            get
            {
                return  OpenAccessEnhancedGet_dISPLAY_FOLIO_ON_CHECK_IN(this);
            }
            set
            {
                OpenAccessEnhancedSet_dISPLAY_FOLIO_ON_CHECK_IN(this, value);
            }
        }
        
        /// <summary>
        /// The value reaches storage unchanged and with no range limit beyond the short type
        /// itself. Null is allowed.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> AUTOMATIC_RELEASE_GROUP_BLOCK
        {
            get
            {
                return  OpenAccessEnhancedGet_aUTOMATIC_RELEASE_GROUP_BLOCK(this);
            }
            set
            {
                OpenAccessEnhancedSet_aUTOMATIC_RELEASE_GROUP_BLOCK(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short. Nothing in this property ties its value to ACCEPT_MORE_ROOM_THAN_BLOCKED
        /// or any other setting, so each one is set on its own.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> TAKE_INDIVIDUAL_RESERVATION
        {
            get
            {
                return  OpenAccessEnhancedGet_tAKE_INDIVIDUAL_RESERVATION(this);
            }
            set
            {
                OpenAccessEnhancedSet_tAKE_INDIVIDUAL_RESERVATION(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short, read and written with no check. A null read means nothing is stored, not
        /// zero.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> ACCEPT_MORE_ROOM_THAN_BLOCKED
        {
            get
            {
                return  OpenAccessEnhancedGet_aCCEPT_MORE_ROOM_THAN_BLOCKED(this);
            }
            set
            {
                OpenAccessEnhancedSet_aCCEPT_MORE_ROOM_THAN_BLOCKED(this, value);
            }
        }
        
        /// <summary>
        /// Nullable DateTime. The type always carries a date part as well as a time, and nothing
        /// here strips either, so comparing two such values compares both parts.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<DateTime> ALLOTMENT_RELEASE_TIME
        {
            get
            {
                return  OpenAccessEnhancedGet_aLLOTMENT_RELEASE_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_aLLOTMENT_RELEASE_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Stored apart from LAST_RELEASE_TIME. Setting one leaves the other as it was, so the two
        /// can disagree unless both are written.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<DateTime> LAST_RELEASE_DATE
        {
            get
            {
                return  OpenAccessEnhancedGet_lAST_RELEASE_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_lAST_RELEASE_DATE(this, value);
            }
        }
        
        /// <summary>
        /// Pairs with LAST_RELEASE_DATE. If one moment is needed, LAST_RELEASE_DATE.Value.Date +
        /// LAST_RELEASE_TIME.Value.TimeOfDay gives it, and both must have values first or .Value
        /// throws.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual  System.Nullable<DateTime> LAST_RELEASE_TIME
        {
            get
            {
                return  OpenAccessEnhancedGet_lAST_RELEASE_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_lAST_RELEASE_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short. The setter accepts null, so a stored "no value" survives a
        /// read-modify-write cycle only if the caller keeps the null.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> OPEN_FOLIO_BEFORE_CHECK_IN
        {
            get
            {
                return  OpenAccessEnhancedGet_oPEN_FOLIO_BEFORE_CHECK_IN(this);
            }
            set
            {
                OpenAccessEnhancedSet_oPEN_FOLIO_BEFORE_CHECK_IN(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short with no link in this code to ASK_TENTATIVE_DEFINITIVE. Each is read and
        /// set on its own.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> ALLOW_TENTATIVE_GROUPS
        {
            get
            {
                return  OpenAccessEnhancedGet_aLLOW_TENTATIVE_GROUPS(this);
            }
            set
            {
                OpenAccessEnhancedSet_aLLOW_TENTATIVE_GROUPS(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short passed through as is. A comparison against a number yields false when
        /// nothing is stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> ASK_TENTATIVE_DEFINITIVE
        {
            get
            {
                return  OpenAccessEnhancedGet_aSK_TENTATIVE_DEFINITIVE(this);
            }
            set
            {
                OpenAccessEnhancedSet_aSK_TENTATIVE_DEFINITIVE(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short with no range check beyond the short type. The value is returned exactly
        /// as assigned.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> MICROS_THREE_LINES
        {
            get
            {
                return  OpenAccessEnhancedGet_mICROS_THREE_LINES(this);
            }
            set
            {
                OpenAccessEnhancedSet_mICROS_THREE_LINES(this, value);
            }
        }
        
        /// <summary>
        /// Held as text rather than as a number or date, so any parsing, and any failure on badly
        /// formed text, happens in the code that reads it.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string START_FISCAL_YEAR
        {
            get
            {
                return  OpenAccessEnhancedGet_sTART_FISCAL_YEAR(this);
            }
            set
            {
                OpenAccessEnhancedSet_sTART_FISCAL_YEAR(this, value);
            }
        }
        
        /// <summary>
        /// A plain int rather than a nullable one, so every read yields a number. There is no way
        /// through this property to store "no value".
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual  int RECEIPT_PRINTER_RECORD_NO
        {
            get
            {
                return  OpenAccessEnhancedGet_rECEIPT_PRINTER_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_rECEIPT_PRINTER_RECORD_NO(this, value);
            }
        }
        
        /// <summary>
        /// A plain short, so a read always gives a number and callers need no null check. Assigning
        /// an int needs an explicit cast.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual  short WALLPAPER_USE
        {
            get
            {
                return  OpenAccessEnhancedGet_wALLPAPER_USE(this);
            }
            set
            {
                OpenAccessEnhancedSet_wALLPAPER_USE(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short. Read and write go straight through to the helper with no defaulting of
        /// null.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> REQUIRE_LAUNCH_PROGRAM
        {
            get
            {
                return  OpenAccessEnhancedGet_rEQUIRE_LAUNCH_PROGRAM(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEQUIRE_LAUNCH_PROGRAM(this, value);
            }
        }

        /// <summary>
        /// No check against 1 to 31 happens here, so 0 or 45 is stored as given. A later new
        /// DateTime(year, month, value) with such a number throws ArgumentOutOfRangeException.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> VARIABLE_INVOICE_DAY_OF_MONTH
        {
            get
            {
                return OpenAccessEnhancedGet_vARIABLE_INVOICE_DAY_OF_MONTH(this);
            }
            set
            {
                OpenAccessEnhancedSet_vARIABLE_INVOICE_DAY_OF_MONTH(this, value);
            }
        }

        /// <summary>
        /// Nullable short with no restriction on which numbers are allowed. The value is returned
        /// exactly as stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> BALANCE_FORWARD_MODE
        {
            get
            {
                return OpenAccessEnhancedGet_bALANCE_FORWARD_MODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_bALANCE_FORWARD_MODE(this, value);
            }
        }

        /// <summary>
        /// As with VARIABLE_INVOICE_DAY_OF_MONTH, no month-length check happens here. For example,
        /// the value 31 used to build a date in a 30-day month throws ArgumentOutOfRangeException
        /// from DateTime.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> DEFAULT_DAY_OF_MONTH
        {
            get
            {
                return OpenAccessEnhancedGet_dEFAULT_DAY_OF_MONTH(this);
            }
            set
            {
                OpenAccessEnhancedSet_dEFAULT_DAY_OF_MONTH(this, value);
            }
        }

        /// <summary>
        /// Image reference kept as a plain string. The property does not check that it points at
        /// anything or holds any given format.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string WALLPAPER_IMAGE
        {
            get
            {
                return OpenAccessEnhancedGet_wALLPAPER_IMAGE(this);
            }
            set
            {
                OpenAccessEnhancedSet_wALLPAPER_IMAGE(this, value);
            }
        }

        /// <summary>
        /// A string kept separately from WALLPAPER_IMAGE and WALLPAPER_USE. Writing it changes only
        /// this value.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string WALLPAPER_ATTRIBUTE
        {
            get
            {
                return OpenAccessEnhancedGet_wALLPAPER_ATTRIBUTE(this);
            }
            set
            {
                OpenAccessEnhancedSet_wALLPAPER_ATTRIBUTE(this, value);
            }
        }

        /// <summary>
        /// A string returned exactly as stored, with null allowed.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string HOTEL_IMAGE
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_IMAGE(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_IMAGE(this, value);
            }
        }

        /// <summary>
        /// One of three plain shorts, with GROUP_RATE_PRIORITY and MEMBER_RATE_PRIORITY. Nothing
        /// here stops two of them holding the same number, so any ordering built from them must
        /// decide ties itself.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short CORPORATE_RATE_PRIORITY
        {
            get
            {
                return OpenAccessEnhancedGet_cORPORATE_RATE_PRIORITY(this);
            }
            set
            {
                OpenAccessEnhancedSet_cORPORATE_RATE_PRIORITY(this, value);
            }
        }

        /// <summary>
        /// A plain short, always numeric on read. It is independent of the other two priority
        /// values.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short GROUP_RATE_PRIORITY
        {
            get
            {
                return OpenAccessEnhancedGet_gROUP_RATE_PRIORITY(this);
            }
            set
            {
                OpenAccessEnhancedSet_gROUP_RATE_PRIORITY(this, value);
            }
        }

        /// <summary>
        /// The third priority, also a non-nullable short. For example, 1, 1 and 2 across the three
        /// are all accepted.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short MEMBER_RATE_PRIORITY
        {
            get
            {
                return OpenAccessEnhancedGet_mEMBER_RATE_PRIORITY(this);
            }
            set
            {
                OpenAccessEnhancedSet_mEMBER_RATE_PRIORITY(this, value);
            }
        }

        /// <summary>
        /// Stored as free text, with no host-name validation in this property.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string EMAIL_SERVER
        {
            get
            {
                return OpenAccessEnhancedGet_eMAIL_SERVER(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAIL_SERVER(this, value);
            }
        }

        /// <summary>
        /// Nullable int with no check here. The int range goes far past the 0 to 65535 TCP port
        /// range, so 70000 is stored as assigned.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> EMAIL_PORT
        {
            get
            {
                return OpenAccessEnhancedGet_eMAIL_PORT(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAIL_PORT(this, value);
            }
        }

        /// <summary>
        /// A string passed through unchanged. Null and empty stay distinct.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string EMAIL_USERNAME
        {
            get
            {
                return OpenAccessEnhancedGet_eMAIL_USERNAME(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAIL_USERNAME(this, value);
            }
        }

        /// <summary>
        /// Held and returned by this property as a plain string, with no transformation on either
        /// get or set.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string EMAIL_PASSWORD
        {
            get
            {
                return OpenAccessEnhancedGet_eMAIL_PASSWORD(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAIL_PASSWORD(this, value);
            }
        }

        /// <summary>
        /// The text is returned as stored. No address format check happens in this property.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string HOTEL_SUPPORT_EMAIL
        {
            get
            {
                return OpenAccessEnhancedGet_hOTEL_SUPPORT_EMAIL(this);
            }
            set
            {
                OpenAccessEnhancedSet_hOTEL_SUPPORT_EMAIL(this, value);
            }
        }

        /// <summary>
        /// A plain string forwarded as is in both directions, like EMAIL_PASSWORD, and independent
        /// of it.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string OVERRIDE_RL_PASSWORD
        {
            get
            {
                return OpenAccessEnhancedGet_oVERRIDE_RL_PASSWORD(this);
            }
            set
            {
                OpenAccessEnhancedSet_oVERRIDE_RL_PASSWORD(this, value);
            }
        }

        /// <summary>
        /// A non-nullable int, so reads always give a number, zero included.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual int SERIAL_NUMBER
        {
            get
            {
                return OpenAccessEnhancedGet_sERIAL_NUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSet_sERIAL_NUMBER(this, value);
            }
        }

        /// <summary>
        /// Nullable short. A test such as MD_PRESENT == 1 is false both for null and for any other
        /// number.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> MD_PRESENT
        {
            get
            {
                return OpenAccessEnhancedGet_mD_PRESENT(this);
            }
            set
            {
                OpenAccessEnhancedSet_mD_PRESENT(this, value);
            }
        }

        /// <summary>
        /// Kept apart from CONTACT_LAST_NAME, and either may be null. Joining the two for display
        /// must handle a missing part.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string CONTACT_FIRST_NAME
        {
            get
            {
                return OpenAccessEnhancedGet_cONTACT_FIRST_NAME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cONTACT_FIRST_NAME(this, value);
            }
        }

        /// <summary>
        /// A string read and written on its own. Setting it does not touch CONTACT_FIRST_NAME.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string CONTACT_LAST_NAME
        {
            get
            {
                return OpenAccessEnhancedGet_cONTACT_LAST_NAME(this);
            }
            set
            {
                OpenAccessEnhancedSet_cONTACT_LAST_NAME(this, value);
            }
        }
        
        /// <summary>
        /// The same nullable int shape as GL_CURRENCY_CODE, but stored independently. Equal values
        /// are not enforced.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> GL_TRAVEL_AGENT_CURRENCY_CODE
        {
            get
            {
                return OpenAccessEnhancedGet_gL_TRAVEL_AGENT_CURRENCY_CODE(this);
            }
            set
            {
                OpenAccessEnhancedSet_gL_TRAVEL_AGENT_CURRENCY_CODE(this, value);
            }
        }

        /// <summary>
        /// A plain short, so it is always numeric. Callers cannot store an unset state here.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short ALLOW_DOUBLE_BOOKING
        {
            get
            {
                return OpenAccessEnhancedGet_aLLOW_DOUBLE_BOOKING(this);
            }
            set
            {
                OpenAccessEnhancedSet_aLLOW_DOUBLE_BOOKING(this, value);
            }
        }

        /// <summary>
        /// A non-nullable short passed through with no range check.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short REPLACE_ADULTS_WITH_ROOMS
        {
            get
            {
                return OpenAccessEnhancedGet_rEPLACE_ADULTS_WITH_ROOMS(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEPLACE_ADULTS_WITH_ROOMS(this, value);
            }
        }

        /// <summary>
        /// The helper suffix uses mixed casing that differs from this property's upper-case name,
        /// as with the other font members below. The typeface text is not checked against installed
        /// fonts here.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string BELSATRA_FONT_TYPEFACE
        {
            get
            {
                return OpenAccessEnhancedGet_belsaTra_FONT_TYPEFACE(this);
            }
            set
            {
                OpenAccessEnhancedSet_belsaTra_FONT_TYPEFACE(this, value);
            }
        }

        /// <summary>
        /// Nullable short, so a font size may be absent. A null must be handled before the value is
        /// used as a size.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> BELSATRA_FONT_SIZE
        {
            get
            {
                return OpenAccessEnhancedGet_belsaTra_FONT_SIZE(this);
            }
            set
            {
                OpenAccessEnhancedSet_belsaTra_FONT_SIZE(this, value);
            }
        }

        /// <summary>
        /// Nullable int returned as stored. The property does not interpret or split the number.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> BELSATRA_FONT_COLOUR
        {
            get
            {
                return OpenAccessEnhancedGet_belsaTra_FONT_COLOUR(this);
            }
            set
            {
                OpenAccessEnhancedSet_belsaTra_FONT_COLOUR(this, value);
            }
        }

        /// <summary>
        /// Nullable int, separate from the colour and size values and read on its own.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> BELSATRA_FONT_STYLE
        {
            get
            {
                return OpenAccessEnhancedGet_belsaTra_FONT_STYLE(this);
            }
            set
            {
                OpenAccessEnhancedSet_belsaTra_FONT_STYLE(this, value);
            }
        }

        /// <summary>
        /// A plain short that is always numeric on read. No range check is made.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short CAPITALIZE_WORD
        {
            get
            {
                return OpenAccessEnhancedGet_cAPITALIZE_WORD(this);
            }
            set
            {
                OpenAccessEnhancedSet_cAPITALIZE_WORD(this, value);
            }
        }

        /// <summary>
        /// A non-nullable short forwarded unchanged. The name is kept exactly as spelled, in both
        /// the property and its helper.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short DISPLAY_CANCEL_RAISONS
        {
            get
            {
                return OpenAccessEnhancedGet_dISPLAY_CANCEL_RAISONS(this);
            }
            set
            {
                OpenAccessEnhancedSet_dISPLAY_CANCEL_RAISONS(this, value);
            }
        }

        /// <summary>
        /// Nullable short. A null read means nothing is stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> CONF_LETTER_MULTIPLE_USERS
        {
            get
            {
                return OpenAccessEnhancedGet_cONF_LETTER_MULTIPLE_USERS(this);
            }
            set
            {
                OpenAccessEnhancedSet_cONF_LETTER_MULTIPLE_USERS(this, value);
            }
        }

        /// <summary>
        /// A plain short passed through as given.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short ENABLE_INVENTORY_INCLUDE_TAX
        {
            get
            {
                return OpenAccessEnhancedGet_eNABLE_INVENTORY_INCLUDE_TAX(this);
            }
            set
            {
                OpenAccessEnhancedSet_eNABLE_INVENTORY_INCLUDE_TAX(this, value);
            }
        }

        /// <summary>
        /// A short. Arithmetic such as REMINDER_EMAIL_DAYS + 1 produces an int, so writing the
        /// result back needs an explicit (short) cast.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short REMINDER_EMAIL_DAYS
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_EMAIL_DAYS(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_EMAIL_DAYS(this, value);
            }
        }

        /// <summary>
        /// A non-nullable short, independent of REMINDER_EMAIL_DAYS.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short REMINDER_EMAIL_WEB_ONLY
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_EMAIL_WEB_ONLY(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_EMAIL_WEB_ONLY(this, value);
            }
        }

        /// <summary>
        /// A short that widens implicitly to double for DateTime.AddDays. A stored −3, for example,
        /// moves a date three days back instead of forward.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short THANK_YOU_EMAIL_DAYS
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_EMAIL_DAYS(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_EMAIL_DAYS(this, value);
            }
        }

        /// <summary>
        /// A plain short kept apart from THANK_YOU_EMAIL_DAYS.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual short THANK_YOU_EMAIL_WEB_ONLY
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_EMAIL_WEB_ONLY(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_EMAIL_WEB_ONLY(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short. As with the other nullable flags, null never equals a number in a lifted
        /// comparison.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> EMAIL_INVOICE_AUTOMATICALLY
        {
            get
            {
                return OpenAccessEnhancedGet_eMAIL_INVOICE_AUTOMATICALLY(this);
            }
            set
            {
                OpenAccessEnhancedSet_eMAIL_INVOICE_AUTOMATICALLY(this, value);
            }
        }
        
        /// <summary>
        /// Nullable int returned exactly as stored, with null allowed.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> INVOICE_LL_REF
        {
            get
            {
                return OpenAccessEnhancedGet_iNVOICE_LL_REF(this);
            }
            set
            {
                OpenAccessEnhancedSet_iNVOICE_LL_REF(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short, stored separately from NIGHT_AUDIT_TIME. Changing one leaves the other
        /// untouched.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> NIGHT_AUDIT_AUTOMATICALLY
        {
            get
            {
                return OpenAccessEnhancedGet_nIGHT_AUDIT_AUTOMATICALLY(this);
            }
            set
            {
                OpenAccessEnhancedSet_nIGHT_AUDIT_AUTOMATICALLY(this, value);
            }
        }
        
        /// <summary>
        /// A nullable DateTime whose date part is kept along with the time. Nothing in the property
        /// strips it.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<DateTime> NIGHT_AUDIT_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_nIGHT_AUDIT_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_nIGHT_AUDIT_TIME(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short, independent of the other night-audit members.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> NIGHT_AUDIT_CHECK_IN
        {
            get
            {
                return OpenAccessEnhancedGet_nIGHT_AUDIT_CHECK_IN(this);
            }
            set
            {
                OpenAccessEnhancedSet_nIGHT_AUDIT_CHECK_IN(this, value);
            }
        }
        
        /// <summary>
        /// Both the property and its helper use this exact spelling, so a search for the name must
        /// match it exactly.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> NIGHT_AUDIT_PAY_CKECK_OUT
        {
            get
            {
                return OpenAccessEnhancedGet_nIGHT_AUDIT_PAY_CKECK_OUT(this);
            }
            set
            {
                OpenAccessEnhancedSet_nIGHT_AUDIT_PAY_CKECK_OUT(this, value);
            }
        }
        
        /// <summary>
        /// Nullable short. The setter stores whatever number or null it is given.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> NIGHT_AUDIT_LAST_STATUS
        {
            get
            {
                return OpenAccessEnhancedGet_nIGHT_AUDIT_LAST_STATUS(this);
            }
            set
            {
                OpenAccessEnhancedSet_nIGHT_AUDIT_LAST_STATUS(this, value);
            }
        }
        
        /// <summary>
        /// Nullable int with no meaning given to particular numbers in this code.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<int> KEYCARD_TIME_RULE
        {
            get
            {
                return OpenAccessEnhancedGet_kEYCARD_TIME_RULE(this);
            }
            set
            {
                OpenAccessEnhancedSet_kEYCARD_TIME_RULE(this, value);
            }
        }
        
        /// <summary>
        /// A nullable DateTime, set apart from KEYCARD_TIME_RULE. Each must be written on its own.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<DateTime> KEYCARD_DEFAULT_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_kEYCARD_DEFAULT_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_kEYCARD_DEFAULT_TIME(this, value);
            }
        }
        
        /// <summary>
        /// The first of eight numbered check-in properties that have no indexer or array. Code
        /// looping over slot numbers must map each number to its property by hand, numbering from
        /// 1.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_1(this, value);
            }
        }
        
        /// <summary>
        /// Check-in slot 2, a nullable short like slot 1 and independent of it.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_2(this, value);
            }
        }
        
        /// <summary>
        /// Check-in slot 3. A read can give null, so a HasValue test comes before use.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_3(this, value);
            }
        }
        
        /// <summary>
        /// Check-in slot 4, stored on its own with no link to its reserve counterpart.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_4(this, value);
            }
        }
        
        /// <summary>
        /// Check-in slot 5. A zero-based index 4 from a loop maps here after adding 1.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_5(this, value);
            }
        }
        
        /// <summary>
        /// Check-in slot 6, passed through unchanged.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_6(this, value);
            }
        }
        
        /// <summary>
        /// Check-in slot 7, a nullable short with no range check.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_7(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_7(this, value);
            }
        }
        
        /// <summary>
        /// The last check-in slot, 8. A slot number of 9 or more has no property here.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_CHECKIN_BQ_8
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_CHECKIN_BQ_8(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_CHECKIN_BQ_8(this, value);
            }
        }
        
        /// <summary>
        /// The first of eight reserve properties, parallel to the check-in set but stored
        /// separately. Setting one here leaves the check-in slot with the same number unchanged.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_1
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_1(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 2, a nullable short.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_2
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_2(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 3. Null must be handled before .Value is read.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_3
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_3(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 4, independent of check-in slot 4.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_4
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_4(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_4(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 5, forwarded as is.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_5
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_5(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_5(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 6, with no range limit beyond the short type.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_6
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_6(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_6(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 7, stored and read on its own.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_7
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_7(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_7(this, value);
            }
        }
        
        /// <summary>
        /// Reserve slot 8, the last one numbered.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual System.Nullable<short> USER_FIELD_REQ_RESERVE_BQ_8
        {
            get
            {
                return OpenAccessEnhancedGet_uSER_FIELD_REQ_RESERVE_BQ_8(this);
            }
            set
            {
                OpenAccessEnhancedSet_uSER_FIELD_REQ_RESERVE_BQ_8(this, value);
            }
        }
        
        /// <summary>
        /// A non-nullable int, so it is always numeric. Used with DateTime.AddDays(-value), a value
        /// of 30 yields the moment thirty days before the base date.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual int DAYS_BEFORE_DELETE_CREDIT_CARD
        {
            get
            {
                return OpenAccessEnhancedGet_dAYS_BEFORE_DELETE_CREDIT_CARD(this);
            }
            set
            {
                OpenAccessEnhancedSet_dAYS_BEFORE_DELETE_CREDIT_CARD(this, value);
            }
        }

        /// <summary>
        /// The first of four reminder subject slots, numbered from 1. A zero-based language index
        /// needs 1 added to pick its slot.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_SUBJECT_LANGUAGE_1
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_1(this, value);
            }
        }

        /// <summary>
        /// Reminder subject slot 2, a string that may be null and is independent of the other
        /// slots.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_SUBJECT_LANGUAGE_2
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_2(this, value);
            }
        }

        /// <summary>
        /// Reminder subject slot 3, returned exactly as stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_SUBJECT_LANGUAGE_3
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_3(this, value);
            }
        }

        /// <summary>
        /// Reminder subject slot 4, the last one numbered for reminder subjects.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_SUBJECT_LANGUAGE_4
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_4(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_SUBJECT_LANGUAGE_4(this, value);
            }
        }

        /// <summary>
        /// The first of four thank-you subject slots. They are kept apart from the reminder
        /// subjects even when the slot number is the same.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string THANK_YOU_SUBJECT_LANGUAGE_1
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_1(this, value);
            }
        }

        /// <summary>
        /// Thank-you subject slot 2. Null is allowed.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string THANK_YOU_SUBJECT_LANGUAGE_2
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_2(this, value);
            }
        }

        /// <summary>
        /// Thank-you subject slot 3, stored without change.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string THANK_YOU_SUBJECT_LANGUAGE_3
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_3(this, value);
            }
        }

        /// <summary>
        /// Thank-you subject slot 4, returned as stored.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string THANK_YOU_SUBJECT_LANGUAGE_4
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_SUBJECT_LANGUAGE_4(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_SUBJECT_LANGUAGE_4(this, value);
            }
        }

        /// <summary>
        /// Reminder body slot 1, which pairs by number with REMINDER_SUBJECT_LANGUAGE_1. The two
        /// are stored separately, so one can be set while the other stays null.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_BODY_LANGUAGE_1
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_1(this, value);
            }
        }

        /// <summary>
        /// Reminder body slot 2. The text may be long and is not trimmed or checked here.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_BODY_LANGUAGE_2
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_2(this, value);
            }
        }

        /// <summary>
        /// Reminder body slot 3, returned exactly as written.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_BODY_LANGUAGE_3
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_3(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_3(this, value);
            }
        }

        /// <summary>
        /// Reminder body slot 4, independent of its subject.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string REMINDER_BODY_LANGUAGE_4
        {
            get
            {
                return OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_4(this);
            }
            set
            {
                OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_4(this, value);
            }
        }

        /// <summary>
        /// Thank-you body slot 1, which pairs by number with THANK_YOU_SUBJECT_LANGUAGE_1 but is
        /// stored on its own.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string THANK_YOU_BODY_LANGUAGE_1
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_1(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_1(this, value);
            }
        }

        /// <summary>
        /// Thank-you body slot 2, a string passed through the same way, with null allowed.
        /// </summary>
        [global::Telerik.OpenAccess.FieldAttribute()]
        [PersistentAttribute()]
        public virtual string THANK_YOU_BODY_LANGUAGE_2
        {
            get
            {
                return OpenAccessEnhancedGet_tHANK_YOU_BODY_LANGUAGE_2(this);
            }
            set
            {
                OpenAccessEnhancedSet_tHANK_YOU_BODY_LANGUAGE_2(this, value);
            }
        }
    }
}
