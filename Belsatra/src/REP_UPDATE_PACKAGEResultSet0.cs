/*
 * Holds one row of two optional values, a decimal amount and a date, each stored in a private
 * nullable field behind a virtual property that reads and writes it unchecked.
 */
using System;
namespace Belsatra{
    public class REP_UPDATE_PACKAGEResultSet0
    {
        
        /// <summary>
        /// Both fields start as null, so an unset value stays distinguishable from zero or a
        /// default date.
        /// </summary>
        private Nullable<Decimal> _oUTPACKAGEAMOUNT;
        
        private Nullable<DateTime> _oUTDATE;
        
        public virtual Nullable<Decimal> OUTPACKAGEAMOUNT
        {
            get { return _oUTPACKAGEAMOUNT; }
            set { _oUTPACKAGEAMOUNT = value; }
        }
        
        public virtual Nullable<DateTime> OUTDATE
        {
            get { return _oUTDATE; }
            set { _oUTDATE = value; }
        }
    }
}
