using System;
using System.Diagnostics;

namespace ComputeTax.Contract
{
    [DebuggerDisplay("{ToDebugString(), nq}")]
    [Serializable]
    public class ComputeTaxRequest
    {
        /// <summary>
        /// The key into MemoryData.dsnList. Its setup must be loaded before computing, or the
        /// lookup throws.
        /// </summary>
        public string dsn { get; set; }
        /// <summary>
        /// A value of 2 only validates the request, and nothing is computed.
        /// </summary>
        public int loadTaxConfig { get; set; }
        
        
        /// <summary> Gets or sets the ProductTCRecordNo. </summary> 
        public int ProductTCRecordNo
        {
            get;
            set;
        }

        /// <summary> Gets or sets the ContactTCRecordNo. </summary>
        public int ContactTCRecordNo
        {
            get;
            set;
        }

        /// <summary> Gets or sets the BillingDate. </summary>
        public System.DateTime BillingDate
        {
            get;
            set;
        }

        /// <summary> Gets or sets the NumberNights. </summary>
        public int NumberNights
        {
            get;
            set;
        }

        /// <summary> Gets or sets the NumberAdults. </summary>
        public int NumberAdults
        {
            get;
            set;
        }

        /// <summary> Gets or sets the NumberTeens. </summary>
        public int NumberTeens
        {
            get;
            set;
        }

        /// <summary> Gets or sets the NumberChildren. </summary>
        public int NumberChildren
        {
            get;
            set;
        }

        /// <summary> Gets or sets the NumberNightsChargeable. </summary>
        public int NumberNightsChargeable
        {
            get;
            set;
        }

        /// <summary> Gets or sets the Amount. </summary>
        public decimal Amount
        {
            get;
            set;
        }

        /// <summary> Gets or sets the DoNotRound. </summary>
        public bool DoNotRound
        {
            get;
            set;
        }

        /// <summary>
        /// True when Amount already includes the taxes.
        /// </summary>
        public bool IncludeTaxes { get; set; }

        /// <summary>
        /// Fills in the rate fields of each tax line. It is on by default.
        /// </summary>
        public bool IncludeDetail { get; set; } = true;
    }
}
