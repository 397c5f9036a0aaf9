/*
 * One computed tax line of a response: the config's identity, texts and account codes, the amount
 * and optional rate details. InternalTax sets TaxAmount, Code and TCRecordNo first, then copies
 * the rest from the config.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ComputeTax.Contract
{
    [DebuggerDisplay("{ToDebugString(), nq}")]
    [Serializable]
    [DataContract(Namespace = "garretro.services.user.computetax")]
    public class TaxItem
    {
        /// <summary>
        /// Public fields marked XmlIgnore and without DataMember, so neither XML nor data contract
        /// serialization writes them.
        /// </summary>
        [XmlIgnore] public bool _OnlyForXmlTaxCalcPercentageSpecified = false;
        [XmlIgnore] public bool _OnlyForXmlTaxCalcAmountSpecified = false;

        public TaxItem()
        {
                
        }

        /// <summary>
        /// Sets both flags to the same value.
        /// </summary>
        public TaxItem(bool detailed)
        {
            _OnlyForXmlTaxCalcPercentageSpecified = detailed;
            _OnlyForXmlTaxCalcAmountSpecified = detailed;
         }

        /// <summary>
        /// Record number of the source config; cumulative links find earlier lines by this value.
        /// </summary>
        [DataMember]
        public int TCRecordNo { get; set; }

        /// <summary>
        /// Starts at -1 and is then replaced by the config's rank.
        /// </summary>
        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public string Code
        {
            get;
            set;
        }

        [DataMember]
        public decimal TaxAmount
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerDescription1
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerDescription2
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerDescription3
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerDescription4
        {
            get;
            set;
        }

        [DataMember]
        public int GLAccountCode
        {
            get;
            set;
        }

        [DataMember]
        public int ExpenseGLAccountCode
        {
            get;
            set;
        }

        /// <summary>
        /// Filled only when detail is requested and a rule applies; zero otherwise.
        /// </summary>
        [DataMember]
        public decimal TaxCalcPercentage
        {
            get;
            set;
        }

        [DataMember]
        public decimal TaxCalcAmount
        {
            get;
            set;
        }
    }
}
