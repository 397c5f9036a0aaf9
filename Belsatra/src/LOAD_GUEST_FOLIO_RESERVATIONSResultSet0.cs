/*
 * Carries one row of values as a plain in-memory record: each column is a private backing field
 * exposed through a virtual property that returns or stores the value unchanged. Numeric, date and
 * flag-like columns use nullable types, so a missing value stays null instead of becoming 0 or a
 * default date. Unlike LANGUAGE_CODE, the class does not implement PersistenceCapable and holds no
 * state manager, so nothing is loaded lazily, validated or tracked. Whoever fills it may set the
 * properties in any order, and readers get back exactly what was set.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Belsatra
{
    /// <summary>
    /// Instances are independent and mutable. No property depends on another, so setting one never
    /// changes another.
    /// </summary>
    public class LOAD_GUEST_FOLIO_RESERVATIONSResultSet0
    {
        /// <summary>
        /// Like every field in this class, it starts as null and stays null until its property is
        /// set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTRECORDNO;
        
        /// <summary>
        /// Nullable short; nothing in this class interprets its values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<short> _oUTACTIONTYPE;
        
        /// <summary>
        /// Stored as a nullable int; no code here reads individual bits from it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTFIELDBITMAP;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTID;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTMDRECORDNO;
        
        /// <summary>
        /// Reference columns such as this one are plain strings, and an empty string and null are
        /// kept apart exactly as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTRESERVATIONNUMBER;
        
        /// <summary>
        /// Check-in and check-out are held independently: nothing checks that one comes before the
        /// other, and the DateTimeKind is left as supplied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _oUTCHECKINDATE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _oUTCHECKOUTDATE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTRATECODE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTROOMCODE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTROOMNUMBER;
        
        /// <summary>
        /// Guest counts accept any int, including negatives, or null when absent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTADULTS;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTTEENS;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTCHILDREN;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTSOURCE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTMARKETSEGMENT;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTTITLE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTFIRSTNAME;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTLASTNAME;
        
        /// <summary>
        /// Strings are stored as given, with no trimming, length limit or format check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTEMAILADDRESS;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTSTREET;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTCITY;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTSTATE;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTCOUNTRY;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTPREFERREDLANGUAGE;
        
        /// <summary>
        /// A nullable short rather than a bool, so any short value, or null, is accepted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<short> _oUTISMEMBER;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTPACKAGE;
        
        /// <summary>
        /// The five user-field columns are interchangeable string slots that behave identically.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTGUESTFOLIOUSERFIELD1;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTGUESTFOLIOUSERFIELD2;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTGUESTFOLIOUSERFIELD3;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTGUESTFOLIOUSERFIELD4;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTGUESTFOLIOUSERFIELD5;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTMDNOTES;
        
        /// <summary>
        /// Nullable decimal, stored without rounding or currency conversion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<decimal> _oUTDEPOSITAMOUNT;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _oUTCONTACTNOTES;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _oUTCONTACTCODE;
        
        /// <summary>
        /// A nullable short, like the other flag-like column above, with no mapping to true or
        /// false here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<short> _oUTRECEIVEMARKETINGEMAIL;
        
        /// <summary>
        /// Leaves every field null; callers fill the properties one by one.
        /// </summary>
        public LOAD_GUEST_FOLIO_RESERVATIONSResultSet0()
        {
        }
        
        /// <summary>
        /// Virtual, so a subclass can override it. The base getter and setter only read and write
        /// the backing field, with no side effects.
        /// </summary>
        public virtual System.Nullable<int> OUTRECORDNO
        {
            get
            {
                return this._oUTRECORDNO;
            }
            set
            {
                this._oUTRECORDNO = value;
            }
        }
        
        public virtual System.Nullable<short> OUTACTIONTYPE
        {
            get
            {
                return this._oUTACTIONTYPE;
            }
            set
            {
                this._oUTACTIONTYPE = value;
            }
        }
        
        public virtual System.Nullable<int> OUTFIELDBITMAP
        {
            get
            {
                return this._oUTFIELDBITMAP;
            }
            set
            {
                this._oUTFIELDBITMAP = value;
            }
        }
        
        public virtual System.Nullable<int> OUTID
        {
            get
            {
                return this._oUTID;
            }
            set
            {
                this._oUTID = value;
            }
        }
        
        public virtual System.Nullable<int> OUTMDRECORDNO
        {
            get
            {
                return this._oUTMDRECORDNO;
            }
            set
            {
                this._oUTMDRECORDNO = value;
            }
        }
        
        /// <summary>
        /// Returned exactly as stored, and a null assignment is kept as null.
        /// </summary>
        public virtual string OUTRESERVATIONNUMBER
        {
            get
            {
                return this._oUTRESERVATIONNUMBER;
            }
            set
            {
                this._oUTRESERVATIONNUMBER = value;
            }
        }
        
        /// <summary>
        /// A null value means the date was not supplied; the getter does not substitute any
        /// default.
        /// </summary>
        public virtual System.Nullable<DateTime> OUTCHECKINDATE
        {
            get
            {
                return this._oUTCHECKINDATE;
            }
            set
            {
                this._oUTCHECKINDATE = value;
            }
        }
        
        public virtual System.Nullable<DateTime> OUTCHECKOUTDATE
        {
            get
            {
                return this._oUTCHECKOUTDATE;
            }
            set
            {
                this._oUTCHECKOUTDATE = value;
            }
        }
        
        public virtual string OUTRATECODE
        {
            get
            {
                return this._oUTRATECODE;
            }
            set
            {
                this._oUTRATECODE = value;
            }
        }
        
        public virtual string OUTROOMCODE
        {
            get
            {
                return this._oUTROOMCODE;
            }
            set
            {
                this._oUTROOMCODE = value;
            }
        }
        
        public virtual string OUTROOMNUMBER
        {
            get
            {
                return this._oUTROOMNUMBER;
            }
            set
            {
                this._oUTROOMNUMBER = value;
            }
        }
        
        /// <summary>
        /// Holds whatever the setter last received, with no check against OUTTEENS or OUTCHILDREN.
        /// </summary>
        public virtual System.Nullable<int> OUTADULTS
        {
            get
            {
                return this._oUTADULTS;
            }
            set
            {
                this._oUTADULTS = value;
            }
        }
        
        public virtual System.Nullable<int> OUTTEENS
        {
            get
            {
                return this._oUTTEENS;
            }
            set
            {
                this._oUTTEENS = value;
            }
        }
        
        public virtual System.Nullable<int> OUTCHILDREN
        {
            get
            {
                return this._oUTCHILDREN;
            }
            set
            {
                this._oUTCHILDREN = value;
            }
        }
        
        public virtual string OUTSOURCE
        {
            get
            {
                return this._oUTSOURCE;
            }
            set
            {
                this._oUTSOURCE = value;
            }
        }
        
        public virtual string OUTMARKETSEGMENT
        {
            get
            {
                return this._oUTMARKETSEGMENT;
            }
            set
            {
                this._oUTMARKETSEGMENT = value;
            }
        }
        
        public virtual string OUTTITLE
        {
            get
            {
                return this._oUTTITLE;
            }
            set
            {
                this._oUTTITLE = value;
            }
        }
        
        public virtual string OUTFIRSTNAME
        {
            get
            {
                return this._oUTFIRSTNAME;
            }
            set
            {
                this._oUTFIRSTNAME = value;
            }
        }
        
        public virtual string OUTLASTNAME
        {
            get
            {
                return this._oUTLASTNAME;
            }
            set
            {
                this._oUTLASTNAME = value;
            }
        }
        
        /// <summary>
        /// No format check is made here, so any string, or null, round-trips unchanged.
        /// </summary>
        public virtual string OUTEMAILADDRESS
        {
            get
            {
                return this._oUTEMAILADDRESS;
            }
            set
            {
                this._oUTEMAILADDRESS = value;
            }
        }
        
        public virtual string OUTSTREET
        {
            get
            {
                return this._oUTSTREET;
            }
            set
            {
                this._oUTSTREET = value;
            }
        }
        
        public virtual string OUTCITY
        {
            get
            {
                return this._oUTCITY;
            }
            set
            {
                this._oUTCITY = value;
            }
        }
        
        public virtual string OUTSTATE
        {
            get
            {
                return this._oUTSTATE;
            }
            set
            {
                this._oUTSTATE = value;
            }
        }
        
        public virtual string OUTCOUNTRY
        {
            get
            {
                return this._oUTCOUNTRY;
            }
            set
            {
                this._oUTCOUNTRY = value;
            }
        }
        
        public virtual string OUTPREFERREDLANGUAGE
        {
            get
            {
                return this._oUTPREFERREDLANGUAGE;
            }
            set
            {
                this._oUTPREFERREDLANGUAGE = value;
            }
        }
        
        /// <summary>
        /// Getter and setter pass the nullable short through untouched, so code reading this must
        /// handle null as well as any short value.
        /// </summary>
        public virtual System.Nullable<short> OUTISMEMBER
        {
            get
            {
                return this._oUTISMEMBER;
            }
            set
            {
                this._oUTISMEMBER = value;
            }
        }
        
        public virtual string OUTPACKAGE
        {
            get
            {
                return this._oUTPACKAGE;
            }
            set
            {
                this._oUTPACKAGE = value;
            }
        }
        
        /// <summary>
        /// Same behaviour as the other four user-field properties: the stored string is returned as
        /// it is.
        /// </summary>
        public virtual string OUTGUESTFOLIOUSERFIELD1
        {
            get
            {
                return this._oUTGUESTFOLIOUSERFIELD1;
            }
            set
            {
                this._oUTGUESTFOLIOUSERFIELD1 = value;
            }
        }
        
        public virtual string OUTGUESTFOLIOUSERFIELD2
        {
            get
            {
                return this._oUTGUESTFOLIOUSERFIELD2;
            }
            set
            {
                this._oUTGUESTFOLIOUSERFIELD2 = value;
            }
        }
        
        public virtual string OUTGUESTFOLIOUSERFIELD3
        {
            get
            {
                return this._oUTGUESTFOLIOUSERFIELD3;
            }
            set
            {
                this._oUTGUESTFOLIOUSERFIELD3 = value;
            }
        }
        
        public virtual string OUTGUESTFOLIOUSERFIELD4
        {
            get
            {
                return this._oUTGUESTFOLIOUSERFIELD4;
            }
            set
            {
                this._oUTGUESTFOLIOUSERFIELD4 = value;
            }
        }
        
        public virtual string OUTGUESTFOLIOUSERFIELD5
        {
            get
            {
                return this._oUTGUESTFOLIOUSERFIELD5;
            }
            set
            {
                this._oUTGUESTFOLIOUSERFIELD5 = value;
            }
        }
        
        public virtual string OUTMDNOTES
        {
            get
            {
                return this._oUTMDNOTES;
            }
            set
            {
                this._oUTMDNOTES = value;
            }
        }
        
        /// <summary>
        /// The decimal keeps its full scale as set, and null stays distinct from a zero deposit.
        /// </summary>
        public virtual System.Nullable<decimal> OUTDEPOSITAMOUNT
        {
            get
            {
                return this._oUTDEPOSITAMOUNT;
            }
            set
            {
                this._oUTDEPOSITAMOUNT = value;
            }
        }
        
        public virtual string OUTCONTACTNOTES
        {
            get
            {
                return this._oUTCONTACTNOTES;
            }
            set
            {
                this._oUTCONTACTNOTES = value;
            }
        }
        
        /// <summary>
        /// A nullable int with no range check; 0 and null are distinct values.
        /// </summary>
        public virtual System.Nullable<int> OUTCONTACTCODE
        {
            get
            {
                return this._oUTCONTACTCODE;
            }
            set
            {
                this._oUTCONTACTCODE = value;
            }
        }
        
        /// <summary>
        /// A nullable short like OUTISMEMBER. Nothing here turns it into a yes or no, so callers
        /// decide how to read it.
        /// </summary>
        public virtual System.Nullable<short> OUTRECEIVEMARKETINGEMAIL
        {
            get
            {
                return this._oUTRECEIVEMARKETINGEMAIL;
            }
            set
            {
                this._oUTRECEIVEMARKETINGEMAIL = value;
            }
        }
    }
}
