/*
 * Holds one record of pricing values as settable properties: codes and a date identifying the row,
 * decimal amounts, occupancy bounds and the same restriction fields as the availability record.
 * Each property only stores to and returns its own private field. Nothing here computes a price,
 * checks a bound or ties one amount to another. All values are nullable and start as null, so an
 * unset amount can be told apart from a zero one, and every property is virtual so a derived type
 * can override it.
 */
using System;

namespace Belsatra
{
    public partial class REP_COMPUTE_PRICESResultSet0
    {
        /// <summary>
        /// Shares its name with a property of the availability record, but the two classes have no
        /// common base. Moving values between them means copying each property by hand.
        /// </summary>
        private string _oUTROOMCATEGORY;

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

        /// <summary>
        /// OUTRATEPLANCODE and OUTRATECODE are separate strings with no link enforced between them,
        /// so either may be null while the other is set.
        /// </summary>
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
        /// Any time-of-day part of the assigned DateTime is kept as is. Comparing two rows by date
        /// alone therefore needs the Date part of each value.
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
        /// decimal keeps base-10 digits exactly, so 0.1 + 0.2 is exactly 0.3 here, where double
        /// would not give exactly that. Values keep whatever scale they arrive with, and no
        /// rounding is applied.
        /// </summary>
        private decimal? _oUTADULTS1BASE;

        public virtual decimal? OUTADULTS1BASE
        {
            get
            {
                return _oUTADULTS1BASE;
            }
            set
            {
                _oUTADULTS1BASE = value;
            }
        }

        private decimal? _oUTADULTS2BASE;

        public virtual decimal? OUTADULTS2BASE
        {
            get
            {
                return _oUTADULTS2BASE;
            }
            set
            {
                _oUTADULTS2BASE = value;
            }
        }

        private decimal? _oUTADULTS3BASE;

        public virtual decimal? OUTADULTS3BASE
        {
            get
            {
                return _oUTADULTS3BASE;
            }
            set
            {
                _oUTADULTS3BASE = value;
            }
        }

        private decimal? _oUTADULTS4BASE;

        public virtual decimal? OUTADULTS4BASE
        {
            get
            {
                return _oUTADULTS4BASE;
            }
            set
            {
                _oUTADULTS4BASE = value;
            }
        }

        /// <summary>
        /// The EXTRA amounts are stored apart from the matching BASE amounts, and nothing here adds
        /// them together. A caller that sums a pair with lifted decimal? arithmetic gets null if
        /// either value is null, e.g. 100m + null is null.
        /// </summary>
        private decimal? _oUTADULTS1EXTRA;

        public virtual decimal? OUTADULTS1EXTRA
        {
            get
            {
                return _oUTADULTS1EXTRA;
            }
            set
            {
                _oUTADULTS1EXTRA = value;
            }
        }

        private decimal? _oUTADULTS2EXTRA;

        public virtual decimal? OUTADULTS2EXTRA
        {
            get
            {
                return _oUTADULTS2EXTRA;
            }
            set
            {
                _oUTADULTS2EXTRA = value;
            }
        }

        private decimal? _oUTADULTS3EXTRA;

        public virtual decimal? OUTADULTS3EXTRA
        {
            get
            {
                return _oUTADULTS3EXTRA;
            }
            set
            {
                _oUTADULTS3EXTRA = value;
            }
        }

        private decimal? _oUTADULTS4EXTRA;

        public virtual decimal? OUTADULTS4EXTRA
        {
            get
            {
                return _oUTADULTS4EXTRA;
            }
            set
            {
                _oUTADULTS4EXTRA = value;
            }
        }

        /// <summary>
        /// The extra adult, teen and child amounts follow the same BASE and EXTRA pairing as the
        /// amounts above. Each value in a pair is stored separately and may be null on its own.
        /// </summary>
        private decimal? _oUTEXTRAADULTBASE;

        public virtual decimal? OUTEXTRAADULTBASE
        {
            get
            {
                return _oUTEXTRAADULTBASE;
            }
            set
            {
                _oUTEXTRAADULTBASE = value;
            }
        }

        private decimal? _oUTEXTRAADULTEXTRA;

        public virtual decimal? OUTEXTRAADULTEXTRA
        {
            get
            {
                return _oUTEXTRAADULTEXTRA;
            }
            set
            {
                _oUTEXTRAADULTEXTRA = value;
            }
        }

        private decimal? _oUTEXTRATEENBASE;

        public virtual decimal? OUTEXTRATEENBASE
        {
            get
            {
                return _oUTEXTRATEENBASE;
            }
            set
            {
                _oUTEXTRATEENBASE = value;
            }
        }

        private decimal? _oUTEXTRATEENEXTRA;

        public virtual decimal? OUTEXTRATEENEXTRA
        {
            get
            {
                return _oUTEXTRATEENEXTRA;
            }
            set
            {
                _oUTEXTRATEENEXTRA = value;
            }
        }

        private decimal? _oUTEXTRACHILDBASE;

        public virtual decimal? OUTEXTRACHILDBASE
        {
            get
            {
                return _oUTEXTRACHILDBASE;
            }
            set
            {
                _oUTEXTRACHILDBASE = value;
            }
        }

        private decimal? _oUTEXTRACHILDEXTRA;

        public virtual decimal? OUTEXTRACHILDEXTRA
        {
            get
            {
                return _oUTEXTRACHILDEXTRA;
            }
            set
            {
                _oUTEXTRACHILDEXTRA = value;
            }
        }

        /// <summary>
        /// OUTMINTOTALOCCUPANCY and OUTMAXTOTALOCCUPANCY are not checked against each other or
        /// against which adult amounts are set. A minimum of 3 with a maximum of 2 is stored as
        /// given.
        /// </summary>
        private int? _oUTMINTOTALOCCUPANCY;

        public virtual int? OUTMINTOTALOCCUPANCY
        {
            get
            {
                return _oUTMINTOTALOCCUPANCY;
            }
            set
            {
                _oUTMINTOTALOCCUPANCY = value;
            }
        }

        private int? _oUTMAXTOTALOCCUPANCY;

        public virtual int? OUTMAXTOTALOCCUPANCY
        {
            get
            {
                return _oUTMAXTOTALOCCUPANCY;
            }
            set
            {
                _oUTMAXTOTALOCCUPANCY = value;
            }
        }

        /// <summary>
        /// short? takes any value in its range, or null, and nothing restricts it. Readers must
        /// decide how to treat values they do not expect.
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
        /// As with the occupancy bounds, the minimum and maximum here are independent properties. A
        /// null in one says nothing about the other, and no order between them is enforced.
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
