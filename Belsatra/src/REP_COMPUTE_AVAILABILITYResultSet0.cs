/*
 * Holds one record of availability values as settable properties and does nothing beyond storing
 * and returning each value. Every property reads and writes only its own private field, so values
 * do not affect one another. A new instance has every value null until it is assigned. The
 * nullable types let null be told apart from a real zero. Every property is virtual, so a derived
 * type can override its get or set.
 */
using System;

namespace Belsatra
{
    public partial class REP_COMPUTE_AVAILABILITYResultSet0
    {
        /// <summary>
        /// Backing field for OUTROOMCATEGORY. It stays null until set, and the setter stores null
        /// as readily as any text.
        /// </summary>
        private string _oUTROOMCATEGORY;

        /// <summary>
        /// Virtual, like every property in this class. An override in a derived type decides what
        /// get and set do, and it may bypass this field entirely.
        /// </summary>
        public virtual string OUTROOMCATEGORY
        {
            get
            {
                return _oUTROOMCATEGORY;
            }
            set
            {
                _oUTROOMCATEGORY = value;
            }
        }

        private string _oUTRRCEXTERNALID;

        public virtual string OUTRRCEXTERNALID
        {
            get
            {
                return _oUTRRCEXTERNALID;
            }
            set
            {
                _oUTRRCEXTERNALID = value;
            }
        }

        private string _oUTBLOCKCODE;

        public virtual string OUTBLOCKCODE
        {
            get
            {
                return _oUTBLOCKCODE;
            }
            set
            {
                _oUTBLOCKCODE = value;
            }
        }

        private string _oUTBLOCKDESCRIPTION;

        public virtual string OUTBLOCKDESCRIPTION
        {
            get
            {
                return _oUTBLOCKDESCRIPTION;
            }
            set
            {
                _oUTBLOCKDESCRIPTION = value;
            }
        }

        /// <summary>
        /// The nullable DateTime keeps any time-of-day and Kind part of the assigned value. Nothing
        /// here trims it to a date, so two values for the same day can still differ.
        /// </summary>
        private DateTime? _oUTDATE;

        public virtual DateTime? OUTDATE
        {
            get
            {
                return _oUTDATE;
            }
            set
            {
                _oUTDATE = value;
            }
        }

        /// <summary>
        /// Counts are int? with no range check, so a negative count or null is stored unchanged.
        /// Callers that sum counts must handle null themselves, because lifted int? addition such
        /// as 5 + null gives null.
        /// </summary>
        private int? _oUTPHYSICALCOUNT;

        public virtual int? OUTPHYSICALCOUNT
        {
            get
            {
                return _oUTPHYSICALCOUNT;
            }
            set
            {
                _oUTPHYSICALCOUNT = value;
            }
        }

        /// <summary>
        /// Stored as its own value, not derived. Nothing here recomputes it from OUTPHYSICALCOUNT,
        /// the sold counts or OUTOUTOFORDERCOUNT, so changing any of those leaves this value as it
        /// was.
        /// </summary>
        private int? _oUTDEFINITIVEAVAILABILITY;

        public virtual int? OUTDEFINITIVEAVAILABILITY
        {
            get
            {
                return _oUTDEFINITIVEAVAILABILITY;
            }
            set
            {
                _oUTDEFINITIVEAVAILABILITY = value;
            }
        }

        private int? _oUTDEFINITESOLD;

        public virtual int? OUTDEFINITESOLD
        {
            get
            {
                return _oUTDEFINITESOLD;
            }
            set
            {
                _oUTDEFINITESOLD = value;
            }
        }

        private int? _oUTGROUPDEFINITIVESOLD;

        public virtual int? OUTGROUPDEFINITIVESOLD
        {
            get
            {
                return _oUTGROUPDEFINITIVESOLD;
            }
            set
            {
                _oUTGROUPDEFINITIVESOLD = value;
            }
        }

        private int? _oUTGROUPPICKUP;

        public virtual int? OUTGROUPPICKUP
        {
            get
            {
                return _oUTGROUPPICKUP;
            }
            set
            {
                _oUTGROUPPICKUP = value;
            }
        }

        private int? _oUTGROUPTENTATIVESOLD;

        public virtual int? OUTGROUPTENTATIVESOLD
        {
            get
            {
                return _oUTGROUPTENTATIVESOLD;
            }
            set
            {
                _oUTGROUPTENTATIVESOLD = value;
            }
        }

        private int? _oUTALLOTMENTTENTATIVESOLD;

        public virtual int? OUTALLOTMENTTENTATIVESOLD
        {
            get
            {
                return _oUTALLOTMENTTENTATIVESOLD;
            }
            set
            {
                _oUTALLOTMENTTENTATIVESOLD = value;
            }
        }

        private int? _oUTOUTOFORDERCOUNT;

        public virtual int? OUTOUTOFORDERCOUNT
        {
            get
            {
                return _oUTOUTOFORDERCOUNT;
            }
            set
            {
                _oUTOUTOFORDERCOUNT = value;
            }
        }

        private string _oUTRATEPLANCODE;

        public virtual string OUTRATEPLANCODE
        {
            get
            {
                return _oUTRATEPLANCODE;
            }
            set
            {
                _oUTRATEPLANCODE = value;
            }
        }

        private string _oUTRATECODE;

        public virtual string OUTRATECODE
        {
            get
            {
                return _oUTRATECODE;
            }
            set
            {
                _oUTRATECODE = value;
            }
        }

        /// <summary>
        /// short? accepts any value from -32768 to 32767, or null. The class does not limit it to a
        /// few states, so code that tests it must choose how to treat values it does not expect.
        /// </summary>
        private short? _oUTCLOSEDONARRIVAL;

        public virtual short? OUTCLOSEDONARRIVAL
        {
            get
            {
                return _oUTCLOSEDONARRIVAL;
            }
            set
            {
                _oUTCLOSEDONARRIVAL = value;
            }
        }

        private short? _oUTCLOSEDONDEPARTURE;

        public virtual short? OUTCLOSEDONDEPARTURE
        {
            get
            {
                return _oUTCLOSEDONDEPARTURE;
            }
            set
            {
                _oUTCLOSEDONDEPARTURE = value;
            }
        }

        private short? _oUTCLOSEDONSTAY;

        public virtual short? OUTCLOSEDONSTAY
        {
            get
            {
                return _oUTCLOSEDONSTAY;
            }
            set
            {
                _oUTCLOSEDONSTAY = value;
            }
        }

        /// <summary>
        /// OUTMINLOS and OUTMAXLOS are set independently and never compared. A minimum above the
        /// maximum, say 7 and 3, is stored as given.
        /// </summary>
        private int? _oUTMINLOS;

        public virtual int? OUTMINLOS
        {
            get
            {
                return _oUTMINLOS;
            }
            set
            {
                _oUTMINLOS = value;
            }
        }

        private int? _oUTMAXLOS;

        public virtual int? OUTMAXLOS
        {
            get
            {
                return _oUTMAXLOS;
            }
            set
            {
                _oUTMAXLOS = value;
            }
        }

    }
}
