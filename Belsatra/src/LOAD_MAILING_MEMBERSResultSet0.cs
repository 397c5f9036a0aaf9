/*
 * Holds one record of mailing-member data as a set of independent, publicly settable properties,
 * each backed by its own private field. No property reads or changes another, so values can be
 * assigned in any order, and a fresh instance has every value null until it is set. Nothing is
 * validated, converted or trimmed: each getter returns exactly what the last setter stored.
 */
using System;

namespace Belsatra 
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so callers create an instance and then
    /// assign properties one by one. Every member is virtual, so a subclass can override any getter
    /// or setter on its own.
    /// </summary>
    public class LOAD_MAILING_MEMBERSResultSet0
    {
        private System.Nullable<int> _oUTRECORDNO;
        /// <summary>
        /// Nullable, so an unset value can be told apart from zero. HasValue stays false until a
        /// number is assigned, and reading .Value before then throws InvalidOperationException.
        /// </summary>
        public virtual System.Nullable<int> OUTRECORDNO 
	    { 
            get
            {
                return _oUTRECORDNO;
            }
            set
            {
                _oUTRECORDNO = value;
            }
        }
        
        private System.Nullable<int> _oUTID;
        public virtual System.Nullable<int> OUTID 
	    { 
            get
            {
                return _oUTID;
            }
            set
            {
                _oUTID = value;
            }
        }
        
        /// <summary>
        /// Like the other int members, this accepts any int, including zero and negatives, with no
        /// range check.
        /// </summary>
        private System.Nullable<int> _oUTCONTACTCODE;
        public virtual System.Nullable<int> OUTCONTACTCODE 
	    { 
            get
            {
                return _oUTCONTACTCODE;
            }
            set
            {
                _oUTCONTACTCODE = value;
            }
        }
        
        /// <summary>
        /// Strings keep null separate from an empty string, and neither the setter nor the getter
        /// maps one to the other, so readers must test for both. The setter does not check the
        /// address format.
        /// </summary>
        private string _oUTEMAILADDRESS;
        public virtual string OUTEMAILADDRESS 
	    { 
            get
            {
                return _oUTEMAILADDRESS;
            }
            set
            {
                _oUTEMAILADDRESS = value;
            }
        }
        
        private string _oUTFIRSTNAME;
        public virtual string OUTFIRSTNAME 
	    { 
            get
            {
                return _oUTFIRSTNAME;
            }
            set
            {
                _oUTFIRSTNAME = value;
            }
        }
        
        private string _oUTLASTNAME;
        public virtual string OUTLASTNAME 
	    { 
            get
            {
                return _oUTLASTNAME;
            }
            set
            {
                _oUTLASTNAME = value;
            }
        }
        
        private string _oUTLANGUAGECODE;
        public virtual string OUTLANGUAGECODE 
	    { 
            get
            {
                return _oUTLANGUAGECODE;
            }
            set
            {
                _oUTLANGUAGECODE = value;
            }
        }
        
        private string _oUTGENDER;
        public virtual string OUTGENDER 
	    { 
            get
            {
                return _oUTGENDER;
            }
            set
            {
                _oUTGENDER = value;
            }
        }
        
        /// <summary>
        /// Stored exactly as given, including its DateTimeKind and any time-of-day part. Nothing
        /// here converts it to a date only or to another time zone.
        /// </summary>
        private System.Nullable<System.DateTime> _oUTBIRTHDATE;
        public virtual System.Nullable<System.DateTime> OUTBIRTHDATE 
	    { 
            get
            {
                return _oUTBIRTHDATE;
            }
            set
            {
                _oUTBIRTHDATE = value;
            }
        }
        
        private string _oUTPOSTALCODE;
        public virtual string OUTPOSTALCODE 
	    { 
            get
            {
                return _oUTPOSTALCODE;
            }
            set
            {
                _oUTPOSTALCODE = value;
            }
        }
        
        private string _oUTNOTE;
        public virtual string OUTNOTE 
	    { 
            get
            {
                return _oUTNOTE;
            }
            set
            {
                _oUTNOTE = value;
            }
        }
        
        private string _oUTCUSTOMFIELD1;
        public virtual string OUTCUSTOMFIELD1 
	    { 
            get
            {
                return _oUTCUSTOMFIELD1;
            }
            set
            {
                _oUTCUSTOMFIELD1 = value;
            }
        }
        
        private string _oUTCUSTOMFIELD2;
        public virtual string OUTCUSTOMFIELD2 
	    { 
            get
            {
                return _oUTCUSTOMFIELD2;
            }
            set
            {
                _oUTCUSTOMFIELD2 = value;
            }
        }
        
        private string _oUTCUSTOMFIELD3;
        public virtual string OUTCUSTOMFIELD3 
	    { 
            get
            {
                return _oUTCUSTOMFIELD3;
            }
            set
            {
                _oUTCUSTOMFIELD3 = value;
            }
        }
        
        private string _oUTCUSTOMFIELD4;
        public virtual string OUTCUSTOMFIELD4 
	    { 
            get
            {
                return _oUTCUSTOMFIELD4;
            }
            set
            {
                _oUTCUSTOMFIELD4 = value;
            }
        }
        
        private string _oUTCUSTOMFIELD5;
        public virtual string OUTCUSTOMFIELD5 
	    { 
            get
            {
                return _oUTCUSTOMFIELD5;
            }
            set
            {
                _oUTCUSTOMFIELD5 = value;
            }
        }
        
        /// <summary>
        /// Kept as a single raw string, and this class does not parse it. Any splitting into
        /// separate entries is left to the code that reads it.
        /// </summary>
        private string _oUTGROUPLIST;
        public virtual string OUTGROUPLIST 
	    { 
            get
            {
                return _oUTGROUPLIST;
            }
            set
            {
                _oUTGROUPLIST = value;
            }
        }
        
        private System.Nullable<short> _oUTACTIONTYPE;
        /// <summary>
        /// Uses short, so values above 32767 or below -32768 cannot be stored. A caller narrowing
        /// from int must cast, and in an unchecked context that cast wraps; for example, 40000
        /// becomes 40000 - 65536 = -25536.
        /// </summary>
        public virtual System.Nullable<short> OUTACTIONTYPE 
	    { 
            get
            {
                return _oUTACTIONTYPE;
            }
            set
            {
                _oUTACTIONTYPE = value;
            }
        }
    }
}
