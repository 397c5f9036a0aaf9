using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;

namespace ComputeTax.Contract
{
    /// <summary>
    /// Totals are derived from Taxes. The setters do nothing, so these values are recomputed rather
    /// than read back after deserialization.
    /// </summary>
    [DebuggerDisplay("{ToDebugString(), nq}")]
    [Serializable]
    [DataContract(Namespace = "garretro.services.user.computetax")]
    public class ComputeTaxResponse : CommonResponse
    {
        #region Constructors and Destructors

        /// <summary> Initializes a new instance of the ComputeTaxResponse class. </summary> 
        public ComputeTaxResponse()
        {
            Taxes = new List<TaxItem>();
            ErrorId = (int)ErrorIds.None;
            Message = string.Empty;
        }
        #endregion


        #region Public Properties

        /// <summary> Gets or sets the NetAmount. </summary> 
        [DataMember]
        public decimal NetAmount { get; set; }
        /// <summary> Gets the TotalTaxAmount. </summary>
        [DataMember]
        public decimal TotalTaxAmount
        {
            // An empty tax list gives zero.
            get => Taxes.Sum(t => t.TaxAmount);
            set  {}
        }
        /// <summary> Gets the TotalIT. </summary>
        [DataMember]
        public decimal TotalIT
        {
            get => NetAmount + TotalTaxAmount;
            set {}
        }
        /// <summary> Gets or sets the Taxes. </summary>
        [DataMember]
        public List<TaxItem> Taxes
        {
            get;
            set;
        }

        #endregion
    }
}
